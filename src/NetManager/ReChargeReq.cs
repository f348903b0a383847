using System.Collections.Generic;
using SimpleJson;

namespace NetManager
{
    /// <summary>
    /// Recharge: the player's money after a purchase (Charge) and the recharge rewards (ReCharge).
    /// Their routes are not in NetworkManager.Register; OnResponseChargeHandler registers them.
    /// </summary>
    public class ReChargeReq
    {
        private const string KEY_GUID = "GUID";
        private const string ROUTE_CHARGE = "connector.shopHandler.getChargeData";
        private const string ROUTE_RECHARGE = "connector.activityHandler.getReChargeReward";

        public ReChargeReq()
        {
        }

        /// <summary>
        /// Registers the reply handlers of both routes with the network manager (again, if they
        /// were registered before).
        /// </summary>
        public static void OnResponseChargeHandler()
        {
            LuaFramework.Manager.NetworkManager net = ManagerHelper.GetNetManager();
            net.UnRegisterNetEvent(ROUTE_CHARGE);
            net.RegisterNetEvent(ROUTE_CHARGE, OnResponseCharge);
            net.UnRegisterNetEvent(ROUTE_RECHARGE);
            net.RegisterNetEvent(ROUTE_RECHARGE, OnResponseReCharge);
        }

        public static void SendRequestCharge()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage(ROUTE_CHARGE, jsonObj);
        }

        /// <summary>
        /// Diamond, VIP and the spending totals are the server's values after the purchase.
        /// </summary>
        public static void OnResponseCharge(NetEventBase ev)
        {
            CommonResult<NetChargeData> netData = NetCommonTools.AnalysisData<NetChargeData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                PlayerInfo player = ManagerHelper.GetGameDataManager().GetPlayerInfo();
                player.Diamond = netData.data.Diamond;
                player.VIP = netData.data.VIP;
                player.MonthExpense = netData.data.MonthExpense;
                player.DailyExpense = netData.data.DailyExpense;
                EventDispatcher.GetInstance().DispatchEvent(new EventCustom(EventDefine.REFRESH_MONEY));
            }
            EventHelper.OnRespone(ROUTE_CHARGE, netData.errcode);
        }

        public static void SendRequestReCharge()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage(ROUTE_RECHARGE, jsonObj);
        }

        /// <summary>
        /// The recharge reward items go to the player.
        /// </summary>
        public static void OnResponseReCharge(NetEventBase ev)
        {
            CommonResult<List<CommonItem>> netData = NetCommonTools.AnalysisData<List<CommonItem>>(ev.eventValue);
            if (netData.errcode == -1)
            {
                for (int i = 0; i < netData.data.Count; i++)
                {
                    PublicTools.AddCommonItem(netData.data[i]);
                }
            }
            EventHelper.OnRespone(ROUTE_RECHARGE, netData.errcode);
        }
    }
}
