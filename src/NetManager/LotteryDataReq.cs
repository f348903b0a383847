/*
 * Requests the lucky-draw counters and performs draws, then applies the replies. The Send methods
 * post the player's GUID, plus the draw id and discount for a draw. The handlers apply data only
 * when errcode is -1 and raise the reply event on the route in every case. Everything is static,
 * and the constructor is empty.
 */
using System.Collections.Generic;
using SimpleJson;

namespace NetManager
{
    /// <summary>
    /// Lucky draw: the draw counters and a draw. Each handler changes state only on errcode -1 and
    /// always raises the response event on its route.
    /// </summary>
    public class LotteryDataReq
    {
        private const string KEY_GUID = "GUID";
        private const string KEY_ID = "ID";
        private const string KEY_DISCOUNT = "DISCOUNT";

        public LotteryDataReq()
        {
        }

        public static void SendRequestLotteryInfo()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.lotteryHandler.getLottery", jsonObj);
        }

        public static void OnResponeLotteryInfo(NetEventBase ev)
        {
            CommonResult<LotteryTimeData> netData = NetCommonTools.AnalysisData<LotteryTimeData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                ManagerHelper.GetGameDataManager().SetLotteryTimeData(netData.data);
            }
            EventHelper.OnRespone("connector.lotteryHandler.getLottery", netData.errcode);
        }

        public static void SendRequestLottery(int lotteryId, int discount)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            // lotteryId and discount are sent unchecked; the items in the reply decide what the
            // player receives.
            jsonObj[KEY_ID] = lotteryId;
            jsonObj[KEY_DISCOUNT] = discount;
            ManagerHelper.GetNetManager().SendMessage("connector.lotteryHandler.lottery", jsonObj);
        }

        /// <summary>
        /// The items drawn go to the player and are kept for the result screen.
        /// </summary>
        public static void OnResponeLotteryResult(NetEventBase ev)
        {
            CommonResult<List<CommonItem>> netData = NetCommonTools.AnalysisData<List<CommonItem>>(ev.eventValue);
            if (netData.errcode == -1)
            {
                // Each item is credited before the list is kept in LotteryResultData, so both are
                // done by the time the reply event fires.
                for (int i = 0; i < netData.data.Count; i++)
                {
                    PublicTools.AddCommonItem(netData.data[i]);
                }
                PlayerDataManager.GetInstance().LotteryResultData.SetValue(netData.data);
            }
            EventHelper.OnRespone("connector.lotteryHandler.lottery", netData.errcode);
        }
    }
}
