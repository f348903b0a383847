/*
 * Builds the arena requests and applies their replies. Each send method puts the player GUID and
 * its arguments into a JsonObject and sends it on a connector route. The matching OnResponse
 * method parses the reply with NetCommonTools.AnalysisData into a CommonResult of the type that
 * route returns. The reward claim and the shop buy keep their id in a static field, because their
 * replies carry only items or purchase data and the handlers need that id to remove the record or
 * find the goods. Fight entry fills FightData and pvpOtherId, which the settlement screen later
 * reads through CurrentBattle and OtherPlayer.
 */
using System.Collections.Generic;
using SimpleJson;
using Fight;

namespace NetManager
{
    /// <summary>
    /// Arena requests: rank data, fights and their settlement, the ancient battlefield, records,
    /// rewards, revenge, opponents and the arena shop. Each handler changes state only on errcode
    /// -1 and always raises the response event on its route.
    /// </summary>
    public class PVPDataReq
    {
        /// <summary>
        /// Keys of the request JSON objects; every request starts with the player GUID under the
        /// GUID key.
        /// </summary>
        private const string KEY_GUID = "GUID";
        private const string KEY_PROPS = "PROPS";
        private const string KEY_FRIEND = "FRIEND";
        private const string KEY_TARGET = "TARGET";
        private const string KEY_ISWIN = "ISWIN";
        private const string KEY_ID = "ID";
        private const string KEY_REFRESH = "REFRESH";
        private const string KEY_GOODSID = "GOODSID";

        /// <summary>
        /// Id of the reward record being claimed, removed from the reward list when the reply
        /// arrives.
        /// </summary>
        private static int _rewardId;

        /// <summary>
        /// Empty, because every member is static and no instance is needed to send or handle a
        /// request.
        /// </summary>
        public PVPDataReq()
        {
        }

        #region 竞技场信息
        /// <summary>
        /// Sends only the GUID; the reply comes back on the same route that OnResponsePVPRankData
        /// reports.
        /// </summary>
        public static void SendRequestPVPRankData()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.getArenaData", jsonObj);
        }

        /// <summary>
        /// Stores the ranks, counters and countdowns, and makes the arena battle current so that the
        /// arena screen opens from its LastScene.
        /// </summary>
        public static void OnResponsePVPRankData(NetEventBase ev)
        {
            // An errcode of -1 means success throughout this class; any other value leaves all
            // state as it was and is only passed on to the response event.
            CommonResult<NetArenaData> netdata = NetCommonTools.AnalysisData<NetArenaData>(ev.eventValue);
            if (netdata.errcode == -1)
            {
                PlayerDataManager player = PlayerDataManager.GetInstance();
                player.OwnPVPRank.SetValue(netdata.data.own);
                player.PVPRankDataList.SetValue(netdata.data.rankList);
                player.OwnFriendRank.SetValue(netdata.data.ownFriend);
                player.FriendRankDataList.SetValue(netdata.data.friendList);
                player.PVPSettleTimes.SetValue(netdata.data.settleTime);
                player.PVPShopTimes.SetValue(netdata.data.shopTime);
                player.RewardFlag.SetValue(netdata.data.rewardFlag);
                player.OwnPVPWinTimes.SetValue(netdata.data.winTimes);

                // SetBattle runs first so that CurrentBattle, read on the next line, is the PVP
                // battle, which Reset then prepares with the PVP copies id.
                FightDataManager.Instance().SetBattle(PVPFight.Name);
                Battle battle = FightDataManager.Instance().CurrentBattle;
                battle.Reset(FightData.GetPVPCopiesID);
            }
            // Raised whatever the errcode, so listeners also learn of failures.
            EventHelper.OnRespone("connector.battleHandler.getArenaData", netdata.errcode);
        }
        #endregion

        #region 竞技场战斗
        /// <summary>
        /// friendId -1 lets the server pick the opponent.
        /// </summary>
        public static void SendRequestPVPFight(List<int> props, int supportId, int friendId)
        {
            // The props list and supportId go as PROPS and FRIEND, and the opponent friendId goes
            // as TARGET.
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_PROPS] = props;
            jsonObj[KEY_FRIEND] = supportId;
            jsonObj[KEY_TARGET] = friendId;
            ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.entryPVP", jsonObj);
        }

        /// <summary>
        /// The opponent's team is packed into a PVP fight object; its id is kept for the settlement.
        /// </summary>
        public static void OnResponsePVPFight(NetEventBase ev)
        {
            CommonResult<NetPVPFightData> netData = NetCommonTools.AnalysisData<NetPVPFightData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                // Copies the enemy info, treasure and enemy soldiers into a new PVPFightData
                // instead of handing netData.data on directly.
                PVPFightData pvpFight = new PVPFightData();
                pvpFight.enemyInfo = netData.data.enemyInfo;
                pvpFight.treasure = netData.data.treasure;
                pvpFight.enemyS = netData.data.enemyS;
                PlayerDataManager.GetInstance().pvpOtherId.SetValue(netData.data.enemyInfo.Id);
                // Init gets the PVP copies id, the returned friendSoldier and the packed opponent;
                // the ancient battlefield handler makes the same call with AncientCopiesID.
                FightData.GetInstance().Init(FightData.GetPVPCopiesID, netData.data.friendSoldier, pvpFight);
            }
            EventHelper.OnRespone("connector.battleHandler.entryPVP", netData.errcode);
        }

        /// <summary>
        /// Also settles ancient battlefield fights, because the reply handler tells the two apart
        /// by the current battle; isWin is sent as an int under ISWIN.
        /// </summary>
        public static void SendRequestPVPFightSettle(int otherId, int isWin, List<int> props)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_TARGET] = otherId;
            jsonObj[KEY_ISWIN] = isWin;
            jsonObj[KEY_PROPS] = props;
            ManagerHelper.GetNetManager().SendMessage("connector.arenaHandler.checkoutArena", jsonObj);
        }

        public static void OnResponsePVPFightSettle(NetEventBase ev)
        {
            CommonResult<PVPSettleData> netData = NetCommonTools.AnalysisData<PVPSettleData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                // Both modes share one settle route, so the current battle's InstanceName picks
                // the result type: after the ancient battlefield made AncientFight current the
                // result is Settle_Ancient, and any other battle gives Settle_PVP.
                SettleType type = FightDataManager.Instance().CurrentBattle.InstanceName == AncientFight.Name ? SettleType.Settle_Ancient : SettleType.Settle_PVP;
                BattleResult result = BattleResult.Create(type, netData.data);
                // A rank gold value of -1 means there is no gold to add.
                if (result.RankGold != -1)
                {
                    PlayerDataManager.GetInstance().AddPlayerGold(result.RankGold);
                }
                // Stored after the rank gold is added, so the player's gold already includes it
                // when BattleResult changes.
                PlayerDataManager.GetInstance().BattleResult.SetValue(result);
            }
            EventHelper.OnRespone("connector.arenaHandler.checkoutArena", netData.errcode);
        }

        /// <summary>
        /// The two sides of the PVP result screen: the player with the score the settlement gives,
        /// and the opponent fought; the grades follow the scores.
        /// </summary>
        public static void SetPvpSettleShow(int score)
        {
            // Reads OtherPlayer from FightData and so expects a fight entry reply to have
            // initialised it.
            PlayerInfo player = ManagerHelper.GetGameDataManager().GetPlayerInfo();
            OtherInfo other = FightData.GetInstance().OtherPlayer.Info;
            NetPvpSettle settle = new NetPvpSettle();
            settle.my = PvpInfo(player.Nick, player.HeadId, player.Type, player.Level, score);
            // The opponent keeps the Score stored on its info, while the player's score comes from
            // the argument.
            settle.opponent = PvpInfo(other.Nick, other.HeadId, other.Type, other.Lv, other.Score);
            PlayerDataManager.GetInstance().pvpSettleShow.SetValue(settle);
        }

        /// <summary>
        /// Grade is taken from the rank entry GetRankInfoByScore returns for the given score, so
        /// each side's grade follows its own score.
        /// </summary>
        private static NetPvpInfoData PvpInfo(string name, int headId, int levelType, int level, int score)
        {
            return new NetPvpInfoData { PlayerName = name, HeadId = headId, LevelType = levelType, Level = level,
                Score = score, Grade = ManagerHelper.GetDBDataManager().GetRankInfoByScore(score).Grade };
        }
        #endregion

        #region 远古战场
        /// <summary>
        /// Sends only the GUID, with no props, support or target, unlike the arena fight entry.
        /// </summary>
        public static void SendRequestAncientFight()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.entryBattlefield", jsonObj);
        }

        public static void OnResponseAncientFight(NetEventBase ev)
        {
            // Parses the same NetPVPFightData as the arena entry and packs it the same way; only
            // the copies id given to Init differs.
            CommonResult<NetPVPFightData> netData = NetCommonTools.AnalysisData<NetPVPFightData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                PVPFightData pvpFight = new PVPFightData();
                pvpFight.enemyInfo = netData.data.enemyInfo;
                pvpFight.treasure = netData.data.treasure;
                pvpFight.enemyS = netData.data.enemyS;
                PlayerDataManager.GetInstance().pvpOtherId.SetValue(netData.data.enemyInfo.Id);
                FightData.GetInstance().Init(FightData.AncientCopiesID, netData.data.friendSoldier, pvpFight);
            }
            EventHelper.OnRespone("connector.battleHandler.entryBattlefield", netData.errcode);
        }
        #endregion

        #region 对手信息
        /// <summary>
        /// The other player's id goes under TARGET.
        /// </summary>
        public static void SendRequestPvpOtherData(int playerId)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_TARGET] = playerId;
            ManagerHelper.GetNetManager().SendMessage("connector.arenaHandler.realizePlayerInfo", jsonObj);
        }

        /// <summary>
        /// The other player's info and soldiers become the opponent of the game data.
        /// </summary>
        public static void OnResponsePvpOtherData(NetEventBase ev)
        {
            CommonResult<NetPvpOtherData> netData = NetCommonTools.AnalysisData<NetPvpOtherData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                // PlayerSoldier.Create can return null for an entry, and those entries are
                // dropped, so the opponent list can be shorter than the reply's soldiers.
                List<PlayerSoldier> soldiers = new List<PlayerSoldier>();
                for (int i = 0; i < netData.data.soldiers.Count; i++)
                {
                    PlayerSoldier soldier = PlayerSoldier.Create(netData.data.soldiers[i]);
                    if (soldier != null)
                    {
                        soldiers.Add(soldier);
                    }
                }
                // Info and soldiers are set together, and pvpOtherId is then set to the same
                // player, so it matches the data just stored.
                ManagerHelper.GetGameDataManager().SetOpponentInfo(netData.data.info);
                ManagerHelper.GetGameDataManager().SetOpponentSoldierList(soldiers);
                PlayerDataManager.GetInstance().pvpOtherId.SetValue(netData.data.info.Id);
            }
            EventHelper.OnRespone("connector.arenaHandler.realizePlayerInfo", netData.errcode);
        }
        #endregion

        #region 战斗记录
        /// <summary>
        /// Sends only the GUID to fetch the fight records.
        /// </summary>
        public static void SendRequestPvpRecord()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.getArenaRecord", jsonObj);
        }

        public static void OnResponsePvpRecord(NetEventBase ev)
        {
            // The reply data is the record list itself, and on success it replaces PVPRecordList.
            CommonResult<List<ArenaRecordData>> netData = NetCommonTools.AnalysisData<List<ArenaRecordData>>(ev.eventValue);
            if (netData.errcode == -1)
            {
                PlayerDataManager.GetInstance().PVPRecordList.SetValue(netData.data);
            }
            EventHelper.OnRespone("connector.battleHandler.getArenaRecord", netData.errcode);
        }
        #endregion

        #region 奖励记录
        /// <summary>
        /// Sends only the GUID to fetch the reward records that OnResponsePvpRecReward later
        /// removes entries from.
        /// </summary>
        public static void SendRequestPvpReward()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.getArenaRewardData", jsonObj);
        }

        public static void OnResponsePvpReward(NetEventBase ev)
        {
            CommonResult<List<ArenaRewardData>> netData = NetCommonTools.AnalysisData<List<ArenaRewardData>>(ev.eventValue);
            if (netData.errcode == -1)
            {
                PlayerDataManager.GetInstance().PVPRewardList.SetValue(netData.data);
            }
            EventHelper.OnRespone("connector.battleHandler.getArenaRewardData", netData.errcode);
        }

        /// <summary>
        /// _rewardId is set before sending because the reply lists only the granted items, not
        /// which record they came from.
        /// </summary>
        public static void SendRequestPvpRecReward(int id)
        {
            _rewardId = id;
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_ID] = id;
            ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.getReward", jsonObj);
        }

        /// <summary>
        /// The claimed record leaves the reward list and its items go to the player.
        /// </summary>
        public static void OnResponsePvpRecReward(NetEventBase ev)
        {
            CommonResult<List<CommonItem>> netData = NetCommonTools.AnalysisData<List<CommonItem>>(ev.eventValue);
            if (netData.errcode == -1)
            {
                // RemoveAll drops every record whose Id equals the claimed id, and a null list is
                // skipped.
                List<ArenaRewardData> rewards = PlayerDataManager.GetInstance().PVPRewardList.Value;
                if (rewards != null)
                {
                    rewards.RemoveAll(data => data.Id == _rewardId);
                }
                // Each granted item is added to the player one at a time through AddCommonItem.
                for (int i = 0; i < netData.data.Count; i++)
                {
                    PublicTools.AddCommonItem(netData.data[i]);
                }
            }
            // Cleared on every reply, failed or not, so the next claim starts from 0 and no old id
            // carries over.
            _rewardId = 0;
            EventHelper.OnRespone("connector.battleHandler.getReward", netData.errcode);
        }
        #endregion

        #region 复仇
        /// <summary>
        /// Sends the record id under ID; the reply changes no state here and only raises the
        /// response event.
        /// </summary>
        public static void SendRequestPvpRevenge(int id)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_ID] = id;
            ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.revenge", jsonObj);
        }

        public static void OnResponsePvpRevenge(NetEventBase ev)
        {
            CommonResult<CommonResultData> netData = NetCommonTools.AnalysisData<CommonResultData>(ev.eventValue);
            EventHelper.OnRespone("connector.battleHandler.revenge", netData.errcode);
        }
        #endregion

        #region 匹配对手
        /// <summary>
        /// refresh is passed through unchanged as an int under REFRESH; on success the reply
        /// replaces PVPMatch.
        /// </summary>
        public static void SendRequestPvpMatch(int refresh)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_REFRESH] = refresh;
            ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.getArenaOpponent", jsonObj);
        }

        public static void OnResponsePvpMatch(NetEventBase ev)
        {
            CommonResult<NetArenaMatchData> netData = NetCommonTools.AnalysisData<NetArenaMatchData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                PlayerDataManager.GetInstance().PVPMatch.SetValue(netData.data);
            }
            EventHelper.OnRespone("connector.battleHandler.getArenaOpponent", netData.errcode);
        }
        #endregion

        #region 竞技场商店
        /// <summary>
        /// refresh is passed through as an int under REFRESH; on success the reply is handed to
        /// SetArenaShop.
        /// </summary>
        public static void SendRequestPvpShop(int refresh)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_REFRESH] = refresh;
            ManagerHelper.GetNetManager().SendMessage("connector.shopHandler.getArenaShopData", jsonObj);
        }

        public static void OnResponsePvpShop(NetEventBase ev)
        {
            CommonResult<NetArenaShopDataNew> netData = NetCommonTools.AnalysisData<NetArenaShopDataNew>(ev.eventValue);
            if (netData.errcode == -1)
            {
                ManagerHelper.GetGameDataManager().SetArenaShop(netData.data);
            }
            EventHelper.OnRespone("connector.shopHandler.getArenaShopData", netData.errcode);
        }

        /// <summary>
        /// Goods id of the latest buy request, whose price and item its reply applies.
        /// </summary>
        private static int _goodsId;

        /// <summary>
        /// _goodsId is recorded before sending because OnResponsePvpBuy needs it to find the goods'
        /// price and item, and the reply is applied to the id sent last.
        /// </summary>
        public static void SendRequestPvpBuy(int goodsId)
        {
            _goodsId = goodsId;
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_GOODSID] = goodsId;
            ManagerHelper.GetNetManager().SendMessage("connector.shopHandler.buyArenaGoods", jsonObj);
        }

        public static void OnResponsePvpBuy(NetEventBase ev)
        {
            CommonResult<ArenaItemBuy> netData = NetCommonTools.AnalysisData<ArenaItemBuy>(ev.eventValue);
            if (netData.errcode == -1)
            {
                // The goods id is stamped on the reply before SetArenaItemData stores it, which
                // ties the purchase data to those goods.
                netData.data.Id = _goodsId;
                ManagerHelper.GetGameDataManager().SetArenaItemData(netData.data);
                ArenaShopData goods = ManagerHelper.GetGameDataManager().GetArenaShop(_goodsId);
                // The price is charged as a negative count of the cost type, and then the bought
                // item is added. For example, goods with CostNum 50 and ItemNum 2 add -50 of
                // CostType and 2 of ItemId.
                PublicTools.AddCommonItem(new CommonItem { Type = goods.CostType, Num = -goods.CostNum });
                PublicTools.AddCommonItem(new CommonItem { Type = goods.ItemType, KeyId = goods.ItemId, Num = goods.ItemNum });
            }
            EventHelper.OnRespone("connector.shopHandler.buyArenaGoods", netData.errcode);
        }
        #endregion
    }
}
