/// <summary>
/// Takes the player to a system's screen by system id (a task's "go" button, a mode button, or a
/// battle returning to the screen it came from): a system whose screen needs fresh data asks the
/// server for it, and the reply changes the scene; the friend room opens as it is.
/// </summary>
public class TaskSceneJump
{
    /// <summary>
    /// The friend system (FriendFight returns to it by number).
    /// </summary>
    public const int FriendSystem = 29;

    private static TaskSceneJump s_Instance;

    public static TaskSceneJump GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new TaskSceneJump();
        }
        return s_Instance;
    }

    public void JumpScene(int systemId)
    {
        switch (systemId)
        {
            case ESystemType.PVPArena:
                NetManager.PVPDataReq.SendRequestPVPRankData();
                break;
            case ESystemType.BossMode:
                NetManager.BossDataReq.SendRequestBossShow();
                break;
            case ESystemType.EndlessMode:
                NetManager.EndLessDataReq.SendRequestEndLessShow();
                break;
            case ESystemType.AncientBattle:
                ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.AncientBattle);
                break;
            case FriendSystem:
                ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.FriendFight);
                break;
            default:
                UnityEngine.Debug.LogWarning("TaskSceneJump: no screen for system " + systemId);
                break;
        }
    }
}
