/// <summary>
/// Row of the SQLite table "activitytask": an activity task of a mission group (MGroup) and its up to
/// four rewards. state and Progress are filled from the player's missions, not from the table.
/// </summary>
public class TaskDB
{
    public int Id { get; set; }
    public int MGroup { get; set; }
    public int ItemT1 { get; set; }
    public int ItemId1 { get; set; }
    public int ItemNum1 { get; set; }
    public int ItemT2 { get; set; }
    public int ItemId2 { get; set; }
    public int ItemNum2 { get; set; }
    public int ItemT3 { get; set; }
    public int ItemId3 { get; set; }
    public int ItemNum3 { get; set; }
    public int ItemT4 { get; set; }
    public int ItemId4 { get; set; }
    public int ItemNum4 { get; set; }
    public int state { get; set; }
    public int Progress { get; set; }
}
