/// <summary>
/// One guide step built from a "guidestep" row: its Id and the guide (Guide) it belongs to.
/// </summary>
public class GuideChildData
{
    public int Id { get; set; }
    public int Guide { get; set; }

    public static GuideChildData Create(GuideTempDB db)
    {
        GuideChildData data = new GuideChildData();
        data.Id = db.Id;
        data.Guide = db.Guide;
        return data;
    }
}
