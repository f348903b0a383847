using System.Collections.Generic;
using SimpleJson;

namespace NetManager
{
    /// <summary>
    /// Daily tasks and activity tasks: their lists and claiming their rewards. Each handler changes
    /// state only on errcode -1 and always raises the response event on its route.
    /// </summary>
    public class TaskDataReq
    {
        private const string KEY_GUID = "GUID";
        private const string KEY_ID = "ID";

        /// <summary>
        /// Task whose reward is being claimed, marked as ended when the reply arrives.
        /// </summary>
        private static int _taskId;

        /// <summary>
        /// Activity task whose reward is being claimed, recorded as claimed when the reply arrives.
        /// </summary>
        private static int _activityId;

        public TaskDataReq()
        {
        }

        #region 任务
        public static void SendRequestTask()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.taskHandler.getTaskData", jsonObj);
        }

        public static void OnResponseAllTaskData(NetEventBase ev)
        {
            CommonResult<NetTaskData> netData = NetCommonTools.AnalysisData<NetTaskData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                PlayerDataManager player = PlayerDataManager.GetInstance();
                player.TaskListData.SetValue(netData.data.task);
                player.endtaskData.SetValue(netData.data.endTask);
                player.monthDay.SetValue(netData.data.monthDay);
                player.taskOther.SetValue(netData.data.other);
            }
            EventHelper.OnRespone("connector.taskHandler.getTaskData", netData.errcode);
        }

        public static void SendRequestTaskComplete(int taskId)
        {
            _taskId = taskId;
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_ID] = taskId;
            ManagerHelper.GetNetManager().SendMessage("connector.taskHandler.getTaskReward", jsonObj);
        }

        /// <summary>
        /// The reward items go to the player and are kept for the reward display; the task is
        /// marked as ended.
        /// </summary>
        public static void OnResponseTaskComplete(NetEventBase ev)
        {
            CommonResult<List<CommonItem>> netData = NetCommonTools.AnalysisData<List<CommonItem>>(ev.eventValue);
            if (netData.errcode == -1)
            {
                for (int i = 0; i < netData.data.Count; i++)
                {
                    PublicTools.AddCommonItem(netData.data[i]);
                }
                PlayerDataManager.GetInstance().taskItem.SetValue(netData.data);
                List<int> ended = PlayerDataManager.GetInstance().endtaskData.Value;
                if (ended != null)
                {
                    ended.Add(_taskId);
                }
            }
            _taskId = 0;
            EventHelper.OnRespone("connector.taskHandler.getTaskReward", netData.errcode);
        }
        #endregion

        #region 活动任务
        public static void SendRequestActivity()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.taskHandler.getActTaskData", jsonObj);
        }

        public static void OnResponseActivityData(NetEventBase ev)
        {
            CommonResult<NetActivityTaskData> netData = NetCommonTools.AnalysisData<NetActivityTaskData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                PlayerDataManager player = PlayerDataManager.GetInstance();
                player.CurMissionData.SetValue(netData.data.curMission);
                player.FinishedData.SetValue(netData.data.finished);
                player.OpenActivityData.SetValue(netData.data.openActivity);
            }
            EventHelper.OnRespone("connector.taskHandler.getActTaskData", netData.errcode);
        }

        public static void SendRequestActivityComplete(int activityId)
        {
            _activityId = activityId;
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_ID] = activityId;
            ManagerHelper.GetNetManager().SendMessage("connector.taskHandler.getActTaskReward", jsonObj);
        }

        /// <summary>
        /// The reward items go to the player and are kept for the reward display; the activity
        /// task is recorded as claimed.
        /// </summary>
        public static void OnResponseActivityComplete(NetEventBase ev)
        {
            CommonResult<List<CommonItem>> netData = NetCommonTools.AnalysisData<List<CommonItem>>(ev.eventValue);
            if (netData.errcode == -1)
            {
                for (int i = 0; i < netData.data.Count; i++)
                {
                    PublicTools.AddCommonItem(netData.data[i]);
                }
                PlayerDataManager.GetInstance().taskItem.SetValue(netData.data);
                TaskActivityDataManager.GetInstance().ComPlete(_activityId);
            }
            EventHelper.OnRespone("connector.taskHandler.getActTaskReward", netData.errcode);
        }
        #endregion
    }
}
