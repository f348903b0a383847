/*
 * Sends a list of guide ids to the addGuide route and only passes the reply's errcode on; no local
 * state changes.
 */
using System.Collections.Generic;
using SimpleJson;
namespace NetManager
{
	public class GuideSendReq
	{
		private const string KEY_GUID = "GUID";
		private const string KEY_TYPE = "KEYID";
		public GuideSendReq()
		{
		}
		//请求引导服务器信息
		public static void SendRequestGuideData(List<int> guideId)
		{
			JsonObject jsonObj = new JsonObject();
			
			jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
			// The whole id list is sent as one JSON array field.
			jsonObj[KEY_TYPE] = guideId;
			ManagerHelper.GetNetManager().SendMessage("connector.playerHandler.addGuide", jsonObj);
		}
		public static void OnResponseGuideData(NetEventBase ev)
		{
			CommonResult<CommonResultData> netdata = NetCommonTools.AnalysisData<CommonResultData>(ev.eventValue);
			if (netdata.errcode == -1)
			{
              
            }
			EventHelper.OnRespone("connector.playerHandler.addGuide", netdata.errcode);
		}
		
	}
}
