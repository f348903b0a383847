using System;
using SimpleJson;

namespace NetManager
{
    /// <summary>
    /// The two login steps after the gate: the login server gives a guid and the game server's
    /// address, then the game server is entered with that guid. Each reply raises an event on its
    /// route with ErrCode (-1 is success) and the values PlayerLogin reads.
    /// </summary>
    public class LoginDataQuickReq
    {
        private const string KEY_GUID = "GUID";
        private const string KEY_VERSION = "VERSION";
        private const string KEY_UID = "UID";
        private const string KEY_TYPE = "TYPE";
        private const string KEY_ACCOUNT = "ACCOUNT";
        private const string KEY_PASSWORD = "PASSWORD";
        private const string KEY_TIME = "TIME";

        public LoginDataQuickReq()
        {
        }

        /// <summary>
        /// Seconds from 1970-01-01 00:00 UTC to the given time (a local time unless it says UTC).
        /// </summary>
        public static int ConvertDateTimeInt(DateTime time)
        {
            DateTime startTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return (int)(time.ToUniversalTime() - startTime).TotalSeconds;
        }

        /// <summary>
        /// 请求登录服务器
        /// </summary>
        public static void LoginConnect(string version, string deviceId, int type, string account, string password)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_VERSION] = version;
            jsonObj[KEY_UID] = deviceId;
            jsonObj[KEY_TYPE] = type;
            jsonObj[KEY_ACCOUNT] = account;
            jsonObj[KEY_PASSWORD] = password;
            jsonObj[KEY_TIME] = ConvertDateTimeInt(DateTime.Now);
            ManagerHelper.GetNetManager().SendMessage("login.loginHandler.entry", jsonObj);
        }

        /// <summary>
        /// 返回登录服务器结果: guid, host and port of the game server on success.
        /// </summary>
        public static void OnResponseLoginConnect(NetEventBase ev)
        {
            EventCustom e = new EventCustom("login.loginHandler.entry");
            CommonResult<NetLoginData> netdata = NetCommonTools.AnalysisData<NetLoginData>(ev.eventValue);
            if (netdata.errcode == -1)
            {
                e.SetString("guid", netdata.data.guid);
                e.SetString("host", netdata.data.host);
                e.SetInt("port", netdata.data.port);
            }
            EventHelper.OnRespone(e, netdata.errcode);
        }

        /// <summary>
        /// 请求进入游戏服务器
        /// </summary>
        public static void SendRequestQucikLogin(string guid)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = guid;
            ManagerHelper.GetNetManager().SendMessage("connector.entryHandler.entry", jsonObj);
        }

        /// <summary>
        /// 返回进入游戏服务器结果: the player's data and the server time are stored, and Status
        /// (0 for a newly registered player) goes with the event.
        /// </summary>
        public static void OnResponseQucikLogin(NetEventBase ev)
        {
            EventCustom e = new EventCustom("connector.entryHandler.entry");
            CommonResult<NetQuickLoginData> netdata = NetCommonTools.AnalysisData<NetQuickLoginData>(ev.eventValue);
            if (netdata.errcode == -1)
            {
                ManagerHelper.GetGameDataManager().SetPlayerInfo(netdata.data.Player);
                PlayerDataManager.GetInstance().SetServerLongTime(netdata.data.ServerTime);
                e.SetInt("Status", netdata.data.Status);
            }
            EventHelper.OnRespone(e, netdata.errcode);
        }
    }
}
