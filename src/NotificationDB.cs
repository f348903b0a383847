/// <summary>
/// Row of table "notifications": a daily local notification at Time (HHMM), repeated every
/// LoopTime.
/// </summary>
public class NotificationDB
{
    public int Id { get; set; }
    public int Time { get; set; }
    public int LoopTime { get; set; }
    public string Message { get; set; }
}
