using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The task panel: its two tab "new" marks, the task rows of its list, the tabs (One the type 2
/// tasks, Two the others) and the reply of a claim (the reward box and the list without the task,
/// or the error box).
/// </summary>
public class TaskPanelController : MonoBehaviour
{
    public static TaskPanelController Instance;

    public GameObject m_oneNew;
    public GameObject m_twoNew;
    public List<GameObject> m_TaskModelList = new List<GameObject>();
    public TaskScrollWarpController m_TaskList;

    void Awake()
    {
        Instance = this;
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.taskHandler.getTaskReward", OnNetTaskReward);
    }

    void OnDestroy()
    {
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.taskHandler.getTaskReward");
    }

    public void OnClickOne()
    {
        m_TaskList.Refresh(2);
    }

    public void OnClickTwo()
    {
        m_TaskList.Refresh(1);
    }

    void OnNetTaskReward(EventCustom ec)
    {
        int errCode = ec.GetInt("ErrCode");
        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }
        LuaFramework.Util.CallMethod("UIHelper", "ShowRewardBox", PlayerDataManager.GetInstance().taskItem.Value);
        m_TaskList.Refresh();
    }
}
