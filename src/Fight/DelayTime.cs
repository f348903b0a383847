namespace Fight
{
    /// <summary>
    /// Waits for the duration; used between the steps of a Sequence.
    /// </summary>
    public class DelayTime : ActionInterval
    {
        public static DelayTime Create(float duration)
        {
            DelayTime action = new DelayTime();
            action.InitWithDuration(duration);
            return action;
        }
    }
}
