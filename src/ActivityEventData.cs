/// <summary>
/// Row of the SQLite table "activityevent": an activity of the activity screen, its mission group
/// (MGroup), its place in the list (ShowId) and its icons. IsNotShowNew is set by the client, not
/// by the table: true while a mission of the group is finished and its reward not yet taken.
/// </summary>
public class ActivityEventData
{
    public int Id { get; set; }
    public int MGroup { get; set; }
    public int ShowId { get; set; }
    public string Icon { get; set; }
    public string WordIcon { get; set; }
    public bool IsNotShowNew { get; set; }
}
