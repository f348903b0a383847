/*
 * Sends the treasure id list for the current GUID. The reply changes no state and only raises the
 * response event with its errcode.
 */
using System.Collections.Generic;
using SimpleJson;

namespace NetManager
{
    /// <summary>
    /// Sends the treasures placed in the treasure slots (connector.itemHandler.resetTreasureLabel).
    /// </summary>
    public class TreasureSendReq
    {
        private const string KEY_GUID = "GUID";
        private const string KEY_TREASURES = "TREASURES";

        public TreasureSendReq()
        {
        }

        public static void SendRequestSendTreasure(List<int> treasureIds)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            // The list goes under TREASURES as given, with its order and length unchanged.
            jsonObj[KEY_TREASURES] = treasureIds;
            ManagerHelper.GetNetManager().SendMessage("connector.itemHandler.resetTreasureLabel", jsonObj);
        }

        public static void OnResponseSendTreasure(NetEventBase ev)
        {
            // Parsed only for the errcode.
            CommonResult<CommonResultData> netData = NetCommonTools.AnalysisData<CommonResultData>(ev.eventValue);
            EventHelper.OnRespone("connector.itemHandler.resetTreasureLabel", netData.errcode);
        }
    }
}
