/// <summary>
/// Task kinds the client reports to the server (connector.taskHandler.shareGameTask).
/// </summary>
public class TaskManager
{
    public enum TASK_TYPE
    {
        INVITE_GAME = 1,
        SHARE_GAME = 2,
        LIKE_GAME = 3,
    }
}
