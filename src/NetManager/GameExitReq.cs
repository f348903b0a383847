/*
 * Sends the logout request with the player GUID. On reply it only passes errcode to
 * EventHelper.OnRespone; nothing local changes, even when errcode is -1.
 */
using SimpleJson;
using LuaFramework;
namespace NetManager
{
	public class GameExitReq
	{
		private const string KEY_GUID = "GUID";
		public GameExitReq()
		{
		}

		public static void SendRequestGameExit()
		{
			JsonObject jsonObj = new JsonObject();
			jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
			ManagerHelper.GetNetManager().SendMessage("connector.entryHandler.logout", jsonObj);
		}
		public static void OnResponseGameExit(NetEventBase ev)
		{
			CommonResult<CommonResultData> netdata = NetCommonTools.AnalysisData<CommonResultData>(ev.eventValue);
			if (netdata.errcode == -1)
			{
				
			}
			EventHelper.OnRespone("connector.entryHandler.logout", netdata.errcode);
		}
	}
}
