using System.Collections.Generic;

/// <summary>
/// Reply of connector.taskHandler.getTaskData: the tasks, the ids of the ended ones, the day of the
/// month and the other task counters.
/// </summary>
public class NetTaskData
{
    public List<TaskData> task { get; set; }

    public List<int> endTask { get; set; }

    public int monthDay { get; set; }

    public TaskOtherData other { get; set; }
}

/// <summary>
/// Reply of connector.taskHandler.getActTaskData: the running activity tasks, the finished ones and
/// the open activities.
/// </summary>
public class NetActivityTaskData
{
    public List<TaskData> curMission { get; set; }

    public List<int> finished { get; set; }

    public List<int> openActivity { get; set; }
}
