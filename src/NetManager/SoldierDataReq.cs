using System.Collections.Generic;
using SimpleJson;

namespace NetManager
{
    /// <summary>
    /// Soldier requests: selling, locking and feeding soldiers to another (compound). Each handler
    /// changes state only on errcode -1 and always raises the response event on its route.
    /// </summary>
    public class SoldierDataReq
    {
        private const string KEY_GUID = "GUID";
        private const string KEY_SOLDIERID = "SOLDIERID";
        private const string KEY_SOLDIERS = "SOLDIERS";
        private const string KEY_TYPE = "TYPE";

        /// <summary>
        /// Soldier of the latest lock request; the reply gives its new lock state.
        /// </summary>
        private static int _lockSoldierId;

        public SoldierDataReq()
        {
        }

        #region 出售
        public static void SendRequestSellSoldier(int soldierId)
        {
            SendRequestSellSoldiers(new List<int> { soldierId });
        }

        public static void SendRequestSellSoldiers(List<int> soldierIds)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_SOLDIERS] = soldierIds;
            ManagerHelper.GetNetManager().SendMessage("connector.soldierHandler.sellSoldier", jsonObj);
        }

        /// <summary>
        /// The data is the gold the sale brought; the screen that sold removes the soldiers.
        /// </summary>
        public static void OnResponseSellSoldiers(NetEventBase ev)
        {
            CommonResult<int> netData = NetCommonTools.AnalysisData<int>(ev.eventValue);
            if (netData.errcode == -1)
            {
                PlayerDataManager.GetInstance().sellGetGold.SetValue(netData.data);
            }
            EventHelper.OnRespone("connector.soldierHandler.sellSoldier", netData.errcode);
        }
        #endregion

        #region 锁定
        public static void SendRequestUpdateLockState(int soldierId)
        {
            _lockSoldierId = soldierId;
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_SOLDIERID] = soldierId;
            ManagerHelper.GetNetManager().SendMessage("connector.soldierHandler.lockSoldier", jsonObj);
        }

        /// <summary>
        /// The data is the soldier's new lock state.
        /// </summary>
        public static void OnResponseUpdateLockState(NetEventBase ev)
        {
            CommonResult<int> netData = NetCommonTools.AnalysisData<int>(ev.eventValue);
            if (netData.errcode == -1)
            {
                PlayerSoldier soldier = ManagerHelper.GetGameDataManager().GetPlayerSoldier(_lockSoldierId);
                if (soldier != null)
                {
                    soldier.locked = netData.data;
                }
            }
            EventHelper.OnRespone("connector.soldierHandler.lockSoldier", netData.errcode);
        }
        #endregion

        #region 合成
        public static void SendRequestCompoundSoldier(int type, int soldierId, List<int> materialIds)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_TYPE] = type;
            jsonObj[KEY_SOLDIERID] = soldierId;
            jsonObj[KEY_SOLDIERS] = materialIds;
            ManagerHelper.GetNetManager().SendMessage("connector.soldierHandler.addSoldierExp", jsonObj);
        }

        /// <summary>
        /// The soldier's new level and experience are kept for the result view, its evolve count
        /// for PlayerDataManager.RemovePlayerSoldier.
        /// </summary>
        public static void OnResponseCompoundSoldier(NetEventBase ev)
        {
            CommonResult<NetUpdataSodlierExpData> netData = NetCommonTools.AnalysisData<NetUpdataSodlierExpData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                PlayerDataManager.GetInstance().soldierExp.SetValue(netData.data);
                PlayerDataManager.GetInstance().soldierCount.SetValue(netData.data.Evolve);
            }
            EventHelper.OnRespone("connector.soldierHandler.addSoldierExp", netData.errcode);
        }
        #endregion
    }
}
