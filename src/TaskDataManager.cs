using System.Collections.Generic;

/// <summary>
/// The player's current tasks as the task screen lists them, made from the task list the server
/// sent (PlayerDataManager.TaskListData): one Quest per task not yet ended (claimed), its state the task's status.
/// </summary>
public class TaskDataManager
{
    private static TaskDataManager s_Instance;

    public static TaskDataManager GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new TaskDataManager();
        }
        return s_Instance;
    }

    public List<Quest> m_currentTaskList
    {
        get
        {
            List<Quest> quests = new List<Quest>();
            List<TaskData> tasks = PlayerDataManager.GetInstance().TaskListData.Value;
            List<int> ended = PlayerDataManager.GetInstance().endtaskData.Value;
            if (tasks == null)
            {
                return quests;
            }
            for (int i = 0; i < tasks.Count; i++)
            {
                if (ended != null && ended.Contains(tasks[i].id))
                {
                    continue;
                }
                Quest quest = new Quest();
                quest.QuestId = tasks[i].id;
                quest.State = tasks[i].status;
                quest.TaskData = tasks[i];
                quests.Add(quest);
            }
            return quests;
        }
    }
}
