using SimpleJson;

namespace NetManager
{
    /// <summary>
    /// Data versions (new activity, task and mail flags). The "with scene" request is the return to
    /// the lobby: the flags are refreshed first, then the lobby opens.
    /// </summary>
    public class VersionReq
    {
        private const string KEY_GUID = "GUID";

        /// <summary>
        /// Set by SendRequestVersionWithScene; the next reply then opens the lobby.
        /// </summary>
        private static bool _withScene;

        public VersionReq()
        {
        }

        public static void SendRequestVersion()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.playerHandler.getDataVersion", jsonObj);
        }

        public static void SendRequestVersionWithScene()
        {
            _withScene = true;
            SendRequestVersion();
        }

        public static void OnResponseVersion(NetEventBase ev)
        {
            CommonResult<NetVersionData> netData = NetCommonTools.AnalysisData<NetVersionData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                PlayerDataManager.GetInstance().VersionData.SetValue(netData.data);
                PlayerDataManager.GetInstance().VersionDataTemp.SetValue(new VersionDataTemp());
            }
            EventHelper.OnRespone("connector.playerHandler.getDataVersion", netData.errcode);
            if (_withScene)
            {
                _withScene = false;
                ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Lobby);
            }
        }
    }
}
