/*
 * Fetches the player's base data from the server, with one request and reply pair per topic:
 * characters, copies progress, treasures, guide progress, friends, friend applications, technology
 * and notices. It also handles buying and resetting copy challenge counts. Each Send method posts
 * the player GUID, plus a copies id where needed, to a fixed route. Each reply handler parses the
 * payload into its typed form and stores it in PlayerDataManager or the game data manager only
 * when errcode is -1. It then reports the route and errcode through EventHelper.OnRespone in every
 * case, and the two purchase replies also dispatch REFRESH_MONEY.
 */
using SimpleJson;
using System.Collections.Generic;
using UnityEngine;

namespace NetManager
{
    public class CommonDataReq
    {
        private const string KEY_GUID = "GUID";
        /// <summary>
        /// The copies id field, sent only by the buy and reset count requests.
        /// </summary>
        private const string KEY_COPIESID = "COPIESID";
        #region 请求玩家角色信息
        /// <summary>
        /// 请求玩家角色信息
        /// </summary>
        public static void SendRequestPlayerSoldiers()
        {
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.soldierHandler.sendPlayerSoldier", jsonObject);
        }

        /// <summary>
        /// 返回玩家角色信息
        /// </summary>
        public static void OnResponePlayerSoldiers(NetEventBase ev)
        {
            var data = NetCommonTools.AnalysisData<NetPlayerSoldierData>(ev.eventValue);
            if (data.errcode == -1)
            {
                PlayerSoldier player;
                // The soldier list is cleared before being rebuilt, so each reply replaces the
                // previous set instead of adding to it. Entries for which PlayerSoldier.Create
                // returns null are skipped.
                ManagerHelper.GetGameDataManager().ClearPlayerSoldier();
                for (int i = 0; i < data.data.Soldiers.Count; i++)
                {
                    player = PlayerSoldier.Create(data.data.Soldiers[i]);
                    if (player != null)
                    {
                        ManagerHelper.GetGameDataManager().AddPlayerSoldier(player);
                    }
                }

                // Team addition is recalculated only after the rebuilt list is handed to
                // PlayerDataManager. FightCapacity is then taken as sent by the server rather than
                // computed.
                PlayerDataManager.GetInstance().SetPlayerSoldiers(ManagerHelper.GetGameDataManager().GetPlayerSoldierList());
                ManagerHelper.GetGameDataManager().GetPlayerInfo().CalculateTeamAddition();
                ManagerHelper.GetGameDataManager().GetPlayerInfo().FightCapacity = data.data.FightCapacity;
            }

            // Reported even on failure, so listeners learn the outcome whether or not the soldier
            // list changed.
            EventHelper.OnRespone("connector.soldierHandler.sendPlayerSoldier", data.errcode);
        }
        #endregion

        #region 请求玩家副本信息
        public static void SendRequestPlayerCopiesData()
        {
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.getCopiesData", jsonObject);
        }

        public static void OnResponePlayerCopiesData(NetEventBase ev)
        {
            var data = NetCommonTools.AnalysisData<NetPlayerCopiesData>(ev.eventValue);
            if (data.errcode == -1)
            {
                // The copies reply is repacked into a PlayerCopiesData. Its star list also becomes
                // NormalCopiesDataList, and its special copies list goes to the game data manager.
                PlayerCopiesData copiesData = new PlayerCopiesData();
                copiesData.chapter = data.data.chapter;
                copiesData.specialInfo = data.data.specialInfo;
                copiesData.star = data.data.star;

                PlayerDataManager.GetInstance().SetPlayerCopiesData(copiesData);

                PlayerDataManager.GetInstance().NormalCopiesDataList.SetValue(copiesData.star);

                ManagerHelper.GetGameDataManager().SetSpecialCopiesList(copiesData.specialInfo);
            }
            EventHelper.OnRespone("connector.battleHandler.getCopiesData", data.errcode);
        }

        #endregion

        #region 请求玩家饰品信息
        public static void SendRequestGetTreasureData()
        {
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.itemHandler.sendPlayerTreasure", jsonObject);
        }

        public static void OnResponeGetTreasureData(NetEventBase ev)
        {
            // The reply is a bare list of TreasureIntData, passed to SetTreasures unchanged.
            var data = NetCommonTools.AnalysisData<List<TreasureIntData>>(ev.eventValue);
            if (data.errcode == -1)
            {
                PlayerDataManager.GetInstance().SetTreasures(data.data);
            }

            EventHelper.OnRespone("connector.itemHandler.sendPlayerTreasure", data.errcode);
        }

        #endregion

        #region 请求玩家引导完成进度

        public static void SendRequestGetGuideData()
        {
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.playerHandler.sendGuide", jsonObject);
        }

        public static void OnResponeGetGuideData(NetEventBase ev)
        {
            // Guide progress arrives as a plain list of ints and goes straight to
            // GuideHelpManager.SetGuideDate.
            var data = NetCommonTools.AnalysisData<List<int>>(ev.eventValue);
            if (data.errcode == -1)
            {
                GuideHelpManager.GetInstance().SetGuideDate(data.data);
            }

            EventHelper.OnRespone("connector.playerHandler.sendGuide", data.errcode);
        }
        #endregion

        #region 请求玩家关卡好友信息

        public static void SendRequestGetFriendInfoData()
        {
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.friendHandler.getFriendData", jsonObject);
        }

        public static void OnResponeGetFriendInfoData(NetEventBase ev)
        {
            var data = NetCommonTools.AnalysisData<List<NetFriendData>>(ev.eventValue);
            if (data.errcode == -1)
            {
                // Each received friend record is wrapped in a Friend, in reply order, and the
                // whole list is handed over at once.
                List<Friend> friendDate = new List<Friend>();
                for (int i = 0; i < data.data.Count; i++)
                {

                    var dest = new Friend(data.data[i]);

                    friendDate.Add(dest);
                }
                PlayerDataManager.GetInstance().SetFriendDate(friendDate);
            }

            EventHelper.OnRespone("connector.friendHandler.getFriendData", data.errcode);
        }

        #endregion

        #region 请求玩家申请好友信息

        public static void SendRequestGetApplyFriendData()
        {
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.friendHandler.sendApplyData", jsonObject);
        }

        public static void OnResponeGetApplyFriendData(NetEventBase ev)
        {
            var data = NetCommonTools.AnalysisData<List<NetFriendApply>>(ev.eventValue);
            if (data.errcode == -1)
            {
                // Applications are converted the same way, one FriendApply per received record.
                List<FriendApply> friendApplyDate = new List<FriendApply>();
                for (int i = 0; i < data.data.Count; i++)
                {
                    var dest = new FriendApply(data.data[i]);
                    friendApplyDate.Add(dest);
                }
                PlayerDataManager.GetInstance().SetFriendApplyDate(friendApplyDate);
            }

            EventHelper.OnRespone("connector.friendHandler.sendApplyData", data.errcode);
        }

        #endregion

        #region 请求玩家科技信息

        public static void SendReqeustGetTechnologyData()
        {
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.upgradeHandler.getTechnologyData", jsonObject);
        }

        public static void OnResponeGetTechnologyData(NetEventBase ev)
        {
            // Technology data is stored as received, with no conversion.
            var data = NetCommonTools.AnalysisData<NetTechnology>(ev.eventValue);
            if (data.errcode == -1)
            {
                PlayerDataManager.GetInstance().SetPlayerTechnology(data.data);
            }

            EventHelper.OnRespone("connector.upgradeHandler.getTechnologyData", data.errcode);
        }
        #endregion


        #region 购买副本挑战次数

        /// <summary>
        /// 请求购买副本挑战次数
        /// </summary>
        public static void SendRequestBuySpecialTimes(int copiesId)
        {
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObject[KEY_COPIESID] = copiesId;
            ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.buyEntrySpecialCopies", jsonObject);
        }

        /// <summary>
        /// 返回购买副本挑战次数
        /// </summary>
        public static void OnResponeBuySpecialTimes(NetEventBase ev)
        {
            // The reply carries the copies id together with the new Diamond, HasEnt and BuyCount
            // values, which are applied below.
            var data = NetCommonTools.AnalysisData<NetBuySpecialTimes>(ev.eventValue);
            if (data.errcode == -1)
            {
                NetBuySpecialTimes code = data.data;
                PlayerInfo playerInfo = ManagerHelper.GetGameDataManager().GetPlayerInfo();
                // Diamond, hasEnt and buyCount are applied only if the copies id is known locally.
                // REFRESH_MONEY is dispatched on every successful reply regardless.
                SpecialCopiesData copiesData = ManagerHelper.GetGameDataManager().GetSpecialCopiesData(code.CopiesId);
                if (copiesData != null)
                {
                    // Diamond is set to the total given in the reply; no price is subtracted here.
                    playerInfo.Diamond = code.Diamond;

                    copiesData.hasEnt = code.HasEnt;
                    copiesData.buyCount = code.BuyCount;
                }
                // Dispatched after the fields above change, so money displays pick up the new
                // Diamond.
                EventDispatcher.GetInstance().DispatchEvent(new EventCustom(EventDefine.REFRESH_MONEY));
            }

            EventHelper.OnRespone("connector.battleHandler.buyEntrySpecialCopies", data.errcode);
        }

        #endregion


        #region 重置副本挑战次数

        /// <summary>
        /// 请求重置挑战次数
        /// </summary>
        public static void SendRequestResetBattleCount(int copiesId)
        {
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObject[KEY_COPIESID] = copiesId;
            ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.resetBattleCount", jsonObject);
        }

        /// <summary>
        /// 返回重置挑战次数
        /// </summary>
        public static void OnResponeResetBattleCount(NetEventBase ev)
        {
            var data = NetCommonTools.AnalysisData<NetResetBattleData>(ev.eventValue);
            if (data.errcode == -1)
            {
                NetResetBattleData ct = data.data;
                // The normal copy's battle and reset counts, and the player's diamonds, are
                // replaced with the server's values for the copy named in the reply.
                NormalCopiesData normalData = PlayerDataManager.GetInstance().GetNormalCopiesData(ct.CopiesId);
                normalData.battleCount = ct.BattleCount;
                normalData.resetCount = ct.ResetCount;
                ManagerHelper.GetGameDataManager().GetPlayerInfo().Diamond = ct.Diamond;

                // Dispatched after Diamond is replaced, so money displays refresh.
                EventDispatcher.GetInstance().DispatchEvent(new EventCustom(EventDefine.REFRESH_MONEY));
            }

            EventHelper.OnRespone("connector.battleHandler.resetBattleCount", data.errcode);
        }

        #endregion

        #region 请求运营公告信息

        /// <summary>
        /// 请求运营公告信息
        /// </summary>
        public static void SendRequestGetNoticeData()
        {
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            // The route comes from CGNetConst and is used again when reporting the reply, so the
            // sender and listeners agree.
            ManagerHelper.GetNetManager().SendMessage(CGNetConst.ROUTE_VENOTICE_GETDATA, jsonObject);
        }

        /// <summary>
        /// 返回运营公告信息
        /// </summary>
        public static void OnResponeGetNoticeData(NetEventBase ev)
        {
            // On success the notice data is stored as received in veNoticeData.
            var data = NetCommonTools.AnalysisData<VeNoticeData>(ev.eventValue);
            if (data.errcode == -1)
            {
                PlayerDataManager.GetInstance().veNoticeData.SetValue(data.data);
            }

            EventHelper.OnRespone(CGNetConst.ROUTE_VENOTICE_GETDATA, data.errcode);

        }

        #endregion
    }
}
