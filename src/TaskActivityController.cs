using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The activity panel: the activity groups on the left (TaskLeftEveryInfo rows) and the tasks of the
/// selected group on the right (m_TaskRows: each task's progress and, while it waits to be claimed
/// (state 1), its Get button). It opens on the activity task data the lobby asked for, whose open
/// activities make the groups. A claim's reply shows the reward box and the group's tasks again, or
/// the error box.
/// </summary>
public class TaskActivityController : MonoBehaviour
{
    public static TaskActivityController instance;

    public List<GameObject> m_TaskRows = new List<GameObject>();

    public int currentGroupId;

    void Awake()
    {
        instance = this;
        TaskActivityDataManager.GetInstance().InitData();
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.taskHandler.getActTaskReward", OnNetActivityReward);
    }

    void OnDestroy()
    {
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.taskHandler.getActTaskReward");
    }

    /// <summary>
    /// Selects group groupId and, when refresh, shows its tasks.
    /// </summary>
    public void OnClickWhichOneParent(int groupId, bool refresh)
    {
        currentGroupId = groupId;
        if (refresh)
        {
            TaskActivityDataManager.GetInstance().DetailedActivityInfo(groupId);
            ShowTasks();
        }
    }

    private void ShowTasks()
    {
        List<TaskDB> tasks = TaskActivityDataManager.GetInstance().m_activityData;
        for (int i = 0; i < m_TaskRows.Count; i++)
        {
            m_TaskRows[i].SetActive(i < tasks.Count);
            if (i < tasks.Count)
            {
                TaskDB task = tasks[i];
                m_TaskRows[i].transform.FindChild("Progress").GetComponent<UILabel>().text = task.Progress.ToString();
                GameObject get = m_TaskRows[i].transform.FindChild("Get").gameObject;
                get.SetActive(task.state == 1);
                UIEventListener.Get(get).onClick = delegate { NetManager.TaskDataReq.SendRequestActivityComplete(task.Id); };
            }
        }
    }

    void OnNetActivityReward(EventCustom ec)
    {
        int errCode = ec.GetInt("ErrCode");
        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }
        LuaFramework.Util.CallMethod("UIHelper", "ShowRewardBox", PlayerDataManager.GetInstance().taskItem.Value);
        TaskActivityDataManager.GetInstance().ComPleteDeal(currentGroupId);
        ShowTasks();
    }
}
