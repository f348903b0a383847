using UnityEngine;

/// <summary>
/// One row of the task list: the task's text and progress, and its reward button while the task is
/// finished and its reward not taken (state 1).
/// </summary>
public class TaskModelController : MonoBehaviour
{
    public UILabel m_NameLabel;
    public UILabel m_ProgressLabel;
    public GameObject m_GetButton;

    private Quest m_Quest;

    public void Refresh(Quest quest)
    {
        m_Quest = quest;
        m_NameLabel.text = Localization.Get("task_name_" + quest.QuestId);
        m_ProgressLabel.text = quest.TaskData != null ? quest.TaskData.progress.ToString() : string.Empty;
        m_GetButton.SetActive(quest.State == 1);
    }

    public void OnClickGet()
    {
        if (m_Quest != null && m_Quest.State == 1)
        {
            NetManager.TaskDataReq.SendRequestTaskComplete(m_Quest.QuestId);
        }
    }
}
