using System.Collections.Generic;
using SimpleJson;

namespace NetManager
{
    /// <summary>
    /// Settles a finished battle. Values a battle mode does not have are sent as -1 (or 0 for gold
    /// and diamond).
    /// </summary>
    public class BattleSettleDataReq
    {
        private const string KEY_GUID = "GUID";
        private const string KEY_BATTLEID = "BATTLEID";
        private const string KEY_ISWIN = "ISWIN";
        private const string KEY_CITYHP = "CITYHP";
        private const string KEY_TIME = "TIME";
        private const string KEY_PROPS = "PROPS";
        private const string KEY_GUIDE = "GUIDE";
        private const string KEY_TARGET = "TARGET";
        private const string KEY_DAMAGE = "DAMAGE";
        private const string KEY_SCORE = "SCORE";
        private const string KEY_COUNT = "COUNT";
        private const string KEY_GOLD = "GOLD";
        private const string KEY_DIAMOND = "DIAMOND";

        public BattleSettleDataReq()
        {
        }

        public static void SendRequestBattleSettle(int battleId, int isWin, int cityWallHp, int fightTime,
            List<int> props, List<int> guide, int otherPlayerId, int damage, int score, int count,
            int gold, int diamond)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_BATTLEID] = battleId;
            jsonObj[KEY_ISWIN] = isWin;
            jsonObj[KEY_CITYHP] = cityWallHp;
            jsonObj[KEY_TIME] = fightTime;
            jsonObj[KEY_PROPS] = props;
            jsonObj[KEY_GUIDE] = guide;
            jsonObj[KEY_TARGET] = otherPlayerId;
            jsonObj[KEY_DAMAGE] = damage;
            jsonObj[KEY_SCORE] = score;
            jsonObj[KEY_COUNT] = count;
            jsonObj[KEY_GOLD] = gold;
            jsonObj[KEY_DIAMOND] = diamond;
            ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.settlement", jsonObj);
        }

        /// <summary>
        /// The settlement becomes the battle result that the settle screens show; its type follows
        /// the battle: arena and friend fights settle as PvP, the tribe boss as a boss, the rest as
        /// a fight. A PvP result also gets both players' part (PVPDataReq.SetPvpSettleShow).
        /// </summary>
        public static void OnResponseBattleSettle(NetEventBase ev)
        {
            CommonResult<PVESettleData> netData = NetCommonTools.AnalysisData<PVESettleData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                string battle = FightDataManager.Instance().CurrentBattle.InstanceName;
                SettleType type = battle == PVPFight.Name || battle == FriendFight.Name ? SettleType.Settle_PVP
                    : battle == TribeBossFight.Name ? SettleType.Settle_Boss : SettleType.Settle_Fight;
                BattleResult result = BattleResult.Create(type, netData.data);
                PlayerDataManager.GetInstance().BattleResult.SetValue(result);
                if (type == SettleType.Settle_PVP)
                {
                    PVPDataReq.SetPvpSettleShow(netData.data.Score);
                }
                if (netData.data.IsWin == 1 && (battle == NormalFight.Name || battle == GoldFight.Name))
                {
                    SaveProgress(netData.data.BattleId, netData.data.Star);
                }
            }
            EventHelper.OnRespone("connector.battleHandler.settlement", netData.errcode);
        }

        /// <summary>
        /// A won stage keeps its best stars; winning the furthest open stage of its difficulty opens
        /// the next one (DupNow, DiffProgress or SuperProgress), which the map shows unlocking when it
        /// opens again.
        /// </summary>
        private static void SaveProgress(int copiesId, int star)
        {
            PlayerDataManager.GetInstance().SetNormalCopiesData(copiesId, star);
            PlayerInfo info = ManagerHelper.GetGameDataManager().GetPlayerInfo();
            int diff = SQLiteDataManager.GetInstance().GetCopiesDBData(copiesId).DupDiff;
            int progress = diff == 1 ? info.DupNow : diff == 2 ? info.DiffProgress : info.SuperProgress;
            if (copiesId < progress)
            {
                return;
            }
            if (diff == 1)
            {
                info.DupNow = copiesId + 1;
            }
            else if (diff == 2)
            {
                info.DiffProgress = copiesId + 1;
            }
            else
            {
                info.SuperProgress = copiesId + 1;
            }
            SceneShardData.GetInstance().SetInt("unlockCopiesId", copiesId + 1);
        }
    }
}
