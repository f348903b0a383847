/// <summary>
/// Row of the SQLite table "activitycopies": the battles of the activity and PVP modes.
/// ModelId names the battle background row ("copiesbg").
/// </summary>
public class ActivityCopiesDB
{
    public int Id { get; set; }
    public int ModelId { get; set; }
    public int GdsType { get; set; }
    public int UsePower { get; set; }

    public CopiesBGDB GetModelData()
    {
        return SQLiteDataManager.GetInstance().GetCopiesBGDBData(this.ModelId);
    }
}
