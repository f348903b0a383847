/*
 * Handles the consecutive-login reward. One request loads the reward list and the current day into
 * the game data manager; another claims one day's reward. The claimed day is kept in the static
 * _day between SendGetReward and OnGetDaysReward, so only one claim should be pending at a time.
 */
using System.Collections.Generic;
using GCGame.Table;
using SimpleJson;
namespace NetManager
{
    public class DaysRewardDataReq
    {
	    //连续登陆奖励
	    private const string KEY_GUID = "GUID";
	    
	    /// <summary>
	    /// Day number of the pending claim; it is reset to 0 after any response, whether or not it
	    /// succeeded.
	    /// </summary>
	    private static int _day;
	    
	    public DaysRewardDataReq()
	    {
	    }
	    
	    public static void SendReqeustGetDaysRewardData()
	    {
		    JsonObject jsonObj = new JsonObject();

		    jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
		    ManagerHelper.GetNetManager().SendMessage("connector.activityHandler.sendPlayerLoginReward", jsonObj);
	    }
	    public static void OnResponeGetDaysRewardData(NetEventBase ev)
	    {
		    CommonResult<LoginDaysRewardData> netdata = NetCommonTools.AnalysisData<LoginDaysRewardData>(ev.eventValue);
		    if (netdata.errcode == -1)
		    {
			    ManagerHelper.GetGameDataManager().SetLoginRewardList(netdata.data.rewardInfo);
			    ManagerHelper.GetGameDataManager().SetLogin7Day(netdata.data.day);
		    }
		    EventHelper.OnRespone("connector.activityHandler.sendPlayerLoginReward", netdata.errcode);
	    }

	    public static void SendGetReward(int day)
	    {
		    _day = day;
		    JsonObject jsonObj = new JsonObject();
		    
		    jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
		    jsonObj["DAY"] = day;
		    ManagerHelper.GetNetManager().SendMessage("connector.activityHandler.getLoginReward", jsonObj);
	    }

	    public static void OnGetDaysReward(NetEventBase ev)
	    {
		    CommonResult<List<CommonItem>> data = NetCommonTools.AnalysisData<List<CommonItem>>(ev.eventValue);
		    if (data.errcode == -1)
		    {
                // Only the first item of the returned list is granted locally.
                PublicTools.AddCommonItem(data.data[0]);
			    List<RewardInfo> rewards = ManagerHelper.GetGameDataManager().GetLoginRewardList();
			    for (int i = 0; i < rewards.Count; i++)
			    {
				    // The first entry for the claimed day gets GetR set to 0, and the search stops
				    // there.
				    if (rewards[i].Day == _day)
				    {
					    rewards[i].GetR = 0;
					    break;
				    }
			    }
		    }
            _day = 0;
            EventHelper.OnRespone("connector.activityHandler.getLoginReward", data.errcode);
	    }
    }
}
