/*
 * Sends the shop's activity requests and applies their replies. Each Send method builds a JSON
 * body holding the player's GUID and posts it on a route. The matching OnResponse handler decodes
 * a CommonResult and writes the data into the stores only when errcode is -1. It then raises the
 * reply event on the same route whatever the code. Callers therefore see updated state from that
 * event, not right after the Send call returns.
 */
using System.Collections.Generic;
using SimpleJson;

namespace NetManager
{
    /// <summary>
    /// Shop activities: month card, VIP, growth fund and the activity rewards. Each handler changes
    /// state only on errcode -1 and always raises the response event on its route.
    /// </summary>
    public static class ActivityDataReq
    {
        /// <summary>
        /// These are the JSON field names of the request bodies; GUID goes into every request.
        /// </summary>
        private const string KEY_GUID = "GUID";
        private const string KEY_LEVEL = "LEVEL";
        private const string KEY_INDEX = "INDEX";

        #region 月卡
        public static void SendRequestGetMCardData()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.shopHandler.getMonthCardData", jsonObj);
        }

        /// <summary>
        /// The data is the month card's remaining days.
        /// </summary>
        public static void OnResponseGetMCardData(NetEventBase ev)
        {
            // errcode -1 marks success; any other code leaves the stored days unchanged. For
            // example, data 30 with errcode -1 sets both month-card stores to 30.
            CommonResult<int> netData = NetCommonTools.AnalysisData<int>(ev.eventValue);
            if (netData.errcode == -1)
            {
                SetMonthCard(netData.data);
            }
            // Raised on every reply, success or failure, together with the code, so a waiting
            // screen always hears back.
            EventHelper.OnRespone("connector.shopHandler.getMonthCardData", netData.errcode);
        }

        public static void SendRequestBuyMCard()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.shopHandler.buyMonthCard", jsonObj);
        }

        public static void OnResponseBuyMCard(NetEventBase ev)
        {
            CommonResult<int> netData = NetCommonTools.AnalysisData<int>(ev.eventValue);
            if (netData.errcode == -1)
            {
                SetMonthCard(netData.data);
            }
            EventHelper.OnRespone("connector.shopHandler.buyMonthCard", netData.errcode);
        }

        /// <summary>
        /// The month card is held in two places, PlayerDataManager.monthcardData and the player
        /// info's MonthCard. Both are written together here so screens reading either one agree.
        /// </summary>
        private static void SetMonthCard(int days)
        {
            PlayerDataManager.GetInstance().monthcardData = days;
            ManagerHelper.GetGameDataManager().GetPlayerInfo().MonthCard = days;
        }
        #endregion

        #region VIP
        public static void SendRequestBuyVIP()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.shopHandler.buyVIP", jsonObj);
        }

        /// <summary>
        /// The data is the server time at which VIP ends; the VIP screen takes the diamonds off.
        /// </summary>
        public static void OnResponseBuyVIP(NetEventBase ev)
        {
            CommonResult<int> netData = NetCommonTools.AnalysisData<int>(ev.eventValue);
            if (netData.errcode == -1)
            {
                // The end time goes through setVipTime; this handler changes no diamond count.
                PlayerDataManager.GetInstance().setVipTime(netData.data);
            }
            EventHelper.OnRespone("connector.shopHandler.buyVIP", netData.errcode);
        }
        #endregion

        #region 基金
        public static void SendRequestGetFundData()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.shopHandler.entryFund", jsonObj);
        }

        public static void OnResponseGetFundData(NetEventBase ev)
        {
            CommonResult<FundData> netData = NetCommonTools.AnalysisData<FundData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                // The whole FundData replaces the stored one; entering the fund and buying it
                // update it the same way.
                PlayerDataManager.GetInstance().fundData = netData.data;
            }
            EventHelper.OnRespone("connector.shopHandler.entryFund", netData.errcode);
        }

        public static void SendRequestBuyFund()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.shopHandler.buyFund", jsonObj);
        }

        public static void OnResponseBuyFund(NetEventBase ev)
        {
            CommonResult<FundData> netData = NetCommonTools.AnalysisData<FundData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                PlayerDataManager.GetInstance().fundData = netData.data;
            }
            EventHelper.OnRespone("connector.shopHandler.buyFund", netData.errcode);
        }

        public static void SendRequestGetFundLvReward(int level, int index)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            // level and index choose which reward is claimed, and both are sent as given, with no
            // check here.
            jsonObj[KEY_LEVEL] = level;
            jsonObj[KEY_INDEX] = index;
            ManagerHelper.GetNetManager().SendMessage("connector.shopHandler.getFundReward", jsonObj);
        }

        public static void OnResponseGetFundLvReward(NetEventBase ev)
        {
            CommonResult<List<CommonItem>> netData = NetCommonTools.AnalysisData<List<CommonItem>>(ev.eventValue);
            if (netData.errcode == -1)
            {
                // Only the reward items are added here; this handler does not store fund data
                // again.
                for (int i = 0; i < netData.data.Count; i++)
                {
                    PublicTools.AddCommonItem(netData.data[i]);
                }
            }
            EventHelper.OnRespone("connector.shopHandler.getFundReward", netData.errcode);
        }
        #endregion

        #region 活动奖励
        public static void SendRequestGetActivityData()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            // The route is taken from CGNetConst, and the handler raises its event with the same
            // constant so listeners match.
            ManagerHelper.GetNetManager().SendMessage(CGNetConst.ROUTE_ACTIVITY_GETDATA, jsonObj);
        }

        public static void OnResponseGetActivityData(NetEventBase ev)
        {
            // Activity reward data decodes as VIPData and replaces vipData as a whole.
            CommonResult<VIPData> netData = NetCommonTools.AnalysisData<VIPData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                PlayerDataManager.GetInstance().vipData = netData.data;
            }
            EventHelper.OnRespone(CGNetConst.ROUTE_ACTIVITY_GETDATA, netData.errcode);
        }
        #endregion
    }
}
