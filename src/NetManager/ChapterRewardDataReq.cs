/*
 * Claims a chapter treasure-box reward. The request sends the player GUID and the box id. On
 * success, the reply's items are added to the player one by one and then passed to the Lua
 * UIHelper.ShowRewardBox function.
 */
using System.Collections.Generic;
using SimpleJson;

namespace NetManager
{
    public class ChapterRewardDataReq
    {
        private const string KEY_GUID = "GUID";
        private const string KEY_KEYID = "KEYID";

        /// <summary>
        /// 请求章节宝箱奖励
        /// </summary>
        /// <param name="keyId">章节宝箱id</param>
        public static void SendRequestChapterReward(int keyId)
        {
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObject[KEY_KEYID] = keyId;            
            ManagerHelper.GetNetManager().SendMessage("connector.activityHandler.getChapterReward", jsonObject);
        }

        /// <summary>
        /// 返回章节宝箱奖励结果
        /// </summary>
        public static void OnResponseChapterReward(NetEventBase ev)
        {
            var data = NetCommonTools.AnalysisData<List<CommonItem>>(ev.eventValue);
            // An empty item list skips both the granting and the reward box. The route and errcode
            // are still reported below.
            if (data.errcode == -1 && data.data.Count != 0)
            {
                for (int i = 0; i < data.data.Count; i++)
                {
                    PublicTools.AddCommonItem(data.data[i]);
                }
                LuaFramework.Util.CallMethod("UIHelper", "ShowRewardBox", data.data);
            }
            EventHelper.OnRespone("connector.activityHandler.getChapterReward", data.errcode);
        }

    }
}
