using System.Collections.Generic;
using SimpleJson;
using Fight;

namespace NetManager
{
    /// <summary>
    /// Stage battles: the gold copies data and entering a stage (normal, special, gold or tribe
    /// boss). Each handler changes state only on errcode -1 and always raises the response event
    /// on its route.
    /// </summary>
    public class BattleDataReq
    {
        private const string KEY_GUID = "GUID";
        private const string KEY_COPIESID = "COPIESID";
        private const string KEY_PROPS = "PROPS";
        private const string KEY_FRIEND = "FRIEND";

        public BattleDataReq()
        {
        }

        #region 金币宝库
        public static void SendRequestGoldCopiesData(int copiesId)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_COPIESID] = copiesId;
            ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.getGoldCopiesData", jsonObj);
        }

        public static void OnResponeGoldCopiesData(NetEventBase ev)
        {
            CommonResult<GoldCopiesData> netData = NetCommonTools.AnalysisData<GoldCopiesData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                ManagerHelper.GetGameDataManager().SetGoldCopiesData(netData.data);
            }
            EventHelper.OnRespone("connector.battleHandler.getGoldCopiesData", netData.errcode);
        }
        #endregion

        #region 进入关卡
        /// <summary>
        /// Enters a stage with the chosen prop skills and helper (-1 for none). A tribe boss battle
        /// enters through its own route.
        /// </summary>
        public static void SendRequestNormalFight(int copiesId, List<int> props, int friendId)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_COPIESID] = copiesId;
            jsonObj[KEY_PROPS] = props;
            jsonObj[KEY_FRIEND] = friendId;
            Battle battle = FightDataManager.Instance().CurrentBattle;
            if (battle != null && battle.InstanceName == TribeBossFight.Name)
            {
                ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.entryTribeBossBattle", jsonObj);
            }
            else
            {
                ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.entryCopies", jsonObj);
            }
        }

        /// <summary>
        /// Sets the power left, the battle id and the fight data of the stage with its monsters.
        /// </summary>
        public static void OnResponseNormalFight(NetEventBase ev)
        {
            CommonResult<NetStageMonsterData> netData = NetCommonTools.AnalysisData<NetStageMonsterData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                SetPower(netData.data.power);
                PlayerDataManager.GetInstance().battleId.SetValue(netData.data.battleId);
                FightData.GetInstance().Init(netData.data.keyId, netData.data.skillUseNum, netData.data.friendSoldier, netData.data.monster);
            }
            EventHelper.OnRespone("connector.battleHandler.entryCopies", netData.errcode);
        }

        /// <summary>
        /// As a stage entry, with the boss hp as the wall hp.
        /// </summary>
        public static void OnResponeTribeBossFight(NetEventBase ev)
        {
            CommonResult<NetStageMonsterData> netData = NetCommonTools.AnalysisData<NetStageMonsterData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                SetPower(netData.data.power);
                PlayerDataManager.GetInstance().battleId.SetValue(netData.data.battleId);
                FightData.GetInstance().Init(netData.data.keyId, netData.data.bossHp, netData.data.friendSoldier);
            }
            EventHelper.OnRespone("connector.battleHandler.entryTribeBossBattle", netData.errcode);
        }
        #endregion

        /// <summary>
        /// Power type 0 sets the normal power and type 1 the special power.
        /// </summary>
        private static void SetPower(NetPowerData power)
        {
            if (power == null)
            {
                return;
            }
            PlayerInfo playerInfo = ManagerHelper.GetGameDataManager().GetPlayerInfo();
            if (power.type == 0)
            {
                playerInfo.CurPower = power.num;
            }
            else if (power.type == 1)
            {
                playerInfo.SpPower = power.num;
            }
        }
    }
}
