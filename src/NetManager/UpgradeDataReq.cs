/*
 * Sends an upgrade request for one option type. On success it stores the returned UpgradeData,
 * raises that option's level by one and shows the UpgradeComplete popup with the new level.
 */
using SimpleJson;

namespace NetManager
{
    /// <summary>
    /// Technology upgrade of one option (UpgradeOptionType).
    /// </summary>
    public class UpgradeDataReq
    {
        private const string KEY_GUID = "GUID";
        private const string KEY_TYPE = "TYPE";

        /// <summary>
        /// Option of the latest upgrade request, raised one level when its reply succeeds (the scene
        /// shows UpgradeComplete on it).
        /// </summary>
        private static int _type;

        public UpgradeDataReq()
        {
        }

        public static void SendRequestUpgrade(int type)
        {
            // Kept so that the reply handler knows which option to raise; the reply is applied to
            // the type sent most recently.
            _type = type;
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_TYPE] = type;
            ManagerHelper.GetNetManager().SendMessage("connector.upgradeHandler.clickUpgrade", jsonObj);
        }

        public static void OnResponseUpgrade(NetEventBase ev)
        {
            CommonResult<UpgradeData> netData = NetCommonTools.AnalysisData<UpgradeData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                PlayerDataManager.GetInstance().UpgradeData.SetValue(netData.data);
                // The level is raised before UpgradeComplete reads it, so the popup gets the new
                // level. For example, level 3 becomes 4 and 4 is shown.
                PlayerDataManager.GetInstance().AddUpgradeOptionLevel(_type);
                UpgradeComplete.Create(ManagerHelper.GetSceneManager().SceneRoot, SQLiteDataManager.GetInstance().GetUpgradeBaseData(_type),
                    PlayerDataManager.GetInstance().GetUpgradeOptionLevel((UpgradeOptionType)_type));
            }
            EventHelper.OnRespone("connector.upgradeHandler.clickUpgrade", netData.errcode);
        }
    }
}
