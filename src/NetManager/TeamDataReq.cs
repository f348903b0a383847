/*
 * Saves the two formations for the current GUID and, after success, copies them onto the player.
 * The arrays and the main team index are kept in static fields when sent and applied only when the
 * reply's errcode is -1.
 */
using System.Collections.Generic;
using SimpleJson;

namespace NetManager
{
    /// <summary>
    /// Saves the two formations and which of them is in use.
    /// </summary>
    public class TeamDataReq
    {
        private const string KEY_GUID = "GUID";
        private const string KEY_TEAM = "TEAM";
        private const string KEY_TEAMA = "TEAMA";
        private const string KEY_TEAMB = "TEAMB";

        /// <summary>
        /// Formations and main team of the latest save request, stored on the player when the server accepts them.
        /// </summary>
        private static int[] _teamA;
        private static int[] _teamB;
        private static int _teamIndex;

        public TeamDataReq()
        {
        }

        public static void SendRequestSaveFormation(int teamIndex, int[] teamA, int[] teamB)
        {
            // The arrays are kept by reference, so changes made to them before the reply arrives
            // are what gets applied.
            _teamA = teamA;
            _teamB = teamB;
            _teamIndex = teamIndex;
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            // teamIndex goes as TEAM and becomes MainArms on success.
            jsonObj[KEY_TEAM] = teamIndex;
            jsonObj[KEY_TEAMA] = teamA;
            jsonObj[KEY_TEAMB] = teamB;
            ManagerHelper.GetNetManager().SendMessage("connector.soldierHandler.saveFormation", jsonObj);
        }

        public static void OnResponseSaveFormation(NetEventBase ev)
        {
            CommonResult<CommonResultData> netData = NetCommonTools.AnalysisData<CommonResultData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                // new List<int> copies the saved arrays, so the player's lists do not share
                // storage with the caller's arrays.
                PlayerDataManager.GetInstance().SetPlayerTemaA(new List<int>(_teamA));
                PlayerDataManager.GetInstance().SetPlayerTemaB(new List<int>(_teamB));
                ManagerHelper.GetGameDataManager().GetPlayerInfo().MainArms = _teamIndex;
            }
            EventHelper.OnRespone("connector.soldierHandler.saveFormation", netData.errcode);
        }
    }
}
