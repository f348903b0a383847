using UnityEngine;

/// <summary>
/// The activity panel: the activity groups on the left (TaskLeftEveryInfo rows) and the tasks of the
/// selected group on the right (TaskActivityWarpController). It opens on the activity task data the
/// lobby asked for, whose open activities make the groups.
/// </summary>
public class TaskActivityController : MonoBehaviour
{
    public static TaskActivityController instance;

    public TaskActivityWarpController m_ActivityList;

    public int currentGroupId;

    void Awake()
    {
        instance = this;
        TaskActivityDataManager.GetInstance().InitData();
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
            if (m_ActivityList != null)
            {
                m_ActivityList.Init();
            }
        }
    }
}
