/*
 * Sends profile changes and CD-key redemptions for the current player's GUID and applies the
 * replies. Nick and head id are kept in static fields when sent, because their replies carry no
 * data back, and the handlers store them on the player only after success. A country change is
 * sent, but its reply only raises the response event. CD-key rewards are added to the player and
 * then shown through a Lua call.
 */
using System.Collections.Generic;
using SimpleJson;

namespace NetManager
{
    /// <summary>
    /// Player profile requests: nick, head, country and CD-key rewards. Each handler changes state
    /// only on errcode -1 and always raises the response event on its route.
    /// </summary>
    public class PlayerDataReq
    {
        /// <summary>
        /// Keys of the request JSON objects; every request carries the GUID.
        /// </summary>
        private const string KEY_GUID = "GUID";
        private const string KEY_NICK = "NICK";
        private const string KEY_HEADID = "HEADID";
        private const string KEY_COUNTRY = "COUNTRY";
        private const string KEY_CDK = "CDK";

        /// <summary>
        /// Values of the latest requests, stored on the player when the server accepts them.
        /// </summary>
        private static string _nick;
        /// <summary>
        /// Each field is set by its send method, so a reply applies the value sent most recently.
        /// </summary>
        private static int _headId;

        /// <summary>
        /// Empty, because every member is static.
        /// </summary>
        public PlayerDataReq()
        {
        }

        public static void SendRequestPlayerNameData(string nick)
        {
            _nick = nick;
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_NICK] = nick;
            ManagerHelper.GetNetManager().SendMessage("connector.playerHandler.resetNick", jsonObj);
        }

        public static void OnResponsePlayerNameData(NetEventBase ev)
        {
            // CommonResultData is parsed only for its errcode, and the new nick comes from _nick.
            CommonResult<CommonResultData> netData = NetCommonTools.AnalysisData<CommonResultData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                PlayerDataManager.GetInstance().SetPlayerNameInfo(_nick);
            }
            EventHelper.OnRespone("connector.playerHandler.resetNick", netData.errcode);
        }

        public static void SendRequestPlayerHeadData(int headId)
        {
            _headId = headId;
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_HEADID] = headId;
            ManagerHelper.GetNetManager().SendMessage("connector.playerHandler.resetHead", jsonObj);
        }

        public static void OnResponsePlayerHeadData(NetEventBase ev)
        {
            CommonResult<CommonResultData> netData = NetCommonTools.AnalysisData<CommonResultData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                // The head id stored on success is the one kept by SendRequestPlayerHeadData.
                PlayerDataManager.GetInstance().SetPlayerHeadInfo(_headId);
            }
            EventHelper.OnRespone("connector.playerHandler.resetHead", netData.errcode);
        }

        public static void SendRequestPlayerCountryData(int country)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_COUNTRY] = country;
            ManagerHelper.GetNetManager().SendMessage("connector.playerHandler.resetCountry", jsonObj);
        }

        public static void OnResponsePlayerCountryData(NetEventBase ev)
        {
            // No player state changes here; only listeners on the route learn the outcome.
            CommonResult<CommonResultData> netData = NetCommonTools.AnalysisData<CommonResultData>(ev.eventValue);
            EventHelper.OnRespone("connector.playerHandler.resetCountry", netData.errcode);
        }

        /// <summary>
        /// The key string goes under CDK exactly as given.
        /// </summary>
        public static void SendRequestCDKData(string cdk)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_CDK] = cdk;
            ManagerHelper.GetNetManager().SendMessage("connector.activityHandler.getCDKReward", jsonObj);
        }

        /// <summary>
        /// The reward items go to the player before the reward box shows them.
        /// </summary>
        public static void OnResponseCDKData(NetEventBase ev)
        {
            CommonResult<List<CommonItem>> netData = NetCommonTools.AnalysisData<List<CommonItem>>(ev.eventValue);
            // An empty reward list is handled like a failure: nothing is added and no box is
            // shown, but the event still fires with the errcode.
            if (netData.errcode == -1 && netData.data.Count != 0)
            {
                for (int i = 0; i < netData.data.Count; i++)
                {
                    PublicTools.AddCommonItem(netData.data[i]);
                }
                // The same list is handed to UIHelper.ShowRewardBox in Lua after every item has
                // been added to the player.
                LuaFramework.Util.CallMethod("UIHelper", "ShowRewardBox", netData.data);
            }
            EventHelper.OnRespone("connector.activityHandler.getCDKReward", netData.errcode);
        }
    }
}
