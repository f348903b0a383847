namespace LuaFramework
{
    /// <summary>
    /// A timer client of TimerManager: TimerUpdate on every tick, TimerDestory when the timer is removed.
    /// </summary>
    public interface ITimerBehaviour
    {
        void TimerUpdate();

        void TimerDestory();
    }
}
