using SimpleJson;

namespace NetManager
{
    /// <summary>
    /// Track PVP (real-time duel): matching an opponent, the pushes that start the match, and the
    /// notifies sent during it. The other pushes of the match are handled by TrackPVPManager.
    /// </summary>
    public class TrackPVPDataReq
    {
        private const string KEY_GUID = "GUID";
        private const string KEY_LINE = "LINE";
        private const string KEY_SOLDIERID = "SOLDIERID";
        private const string KEY_ISWIN = "ISWIN";

        public TrackPVPDataReq()
        {
        }

        public static void SendRequestPVPMatchOpponent()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.trackPVPHandler.matchOpponent", jsonObj);
        }

        public static void OnResponsePVPMatchOpponent(NetEventBase ev)
        {
            CommonResult<CommonResultData> netData = NetCommonTools.AnalysisData<CommonResultData>(ev.eventValue);
            EventHelper.OnRespone("connector.trackPVPHandler.matchOpponent", netData.errcode);
        }

        /// <summary>
        /// Push: the match was found and entered.
        /// </summary>
        public static void OnNotifyTrackPVPEntry(NetEventBase ev)
        {
            CommonResult<CommonResultData> netData = NetCommonTools.AnalysisData<CommonResultData>(ev.eventValue);
            EventHelper.OnRespone("onTrackPVPEntry", netData.errcode);
        }

        /// <summary>
        /// Push: the players of the match, kept in the game data for the battle scene.
        /// </summary>
        public static void OnNotiftTrackPVPBattleData(NetEventBase ev)
        {
            CommonResult<TrackPVPBattleData> netData = NetCommonTools.AnalysisData<TrackPVPBattleData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                ManagerHelper.GetGameDataManager().SetTrackPVPBattleData(netData.data);
            }
            EventHelper.OnRespone("onTrackPVPBattleData", netData.errcode);
        }

        /// <summary>
        /// Push: no opponent was found.
        /// </summary>
        public static void OnNotifyTrackPVPMatchFail(NetEventBase ev)
        {
            CommonResult<CommonResultData> netData = NetCommonTools.AnalysisData<CommonResultData>(ev.eventValue);
            EventHelper.OnRespone("onTrackPVPMatchFail", netData.errcode);
        }

        /// <summary>
        /// Puts a soldier card on a track; the server answers with the onTrackPVPPutDownSoldier push.
        /// </summary>
        public static void SendNotifyTrackPVPPutSoldier(int line, int soldierId)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_LINE] = line;
            jsonObj[KEY_SOLDIERID] = soldierId;
            ManagerHelper.GetNetManager().SendNotify("connector.trackPVPHandler.putSoldier", jsonObj);
        }

        /// <summary>
        /// Reports the end of the match; the server answers with the onTrackPVPSettlement push.
        /// </summary>
        public static void SendNotifyTrackPVPSettlement(int isWin)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_ISWIN] = isWin;
            ManagerHelper.GetNetManager().SendNotify("connector.trackPVPHandler.settlement", jsonObj);
        }
    }
}
