namespace LuaFramework.Manager
{
    /// <summary>
    /// The manager registered under ManagerName.Thread. No code hands it work: background work (the
    /// socket) is queued by NetworkManager itself and drained on the main thread.
    /// </summary>
    public class ThreadManager : View
    {
    }
}
