/// <summary>
/// One guide step built from a "guidestep" row: its Id, the guide (Guide) it belongs to and its
/// text, which goes through GetLanguage on every read.
/// </summary>
public class GuideChildData
{
    private string _desc;

    public int Id { get; set; }
    public int Guide { get; set; }
    public string Desc
    {
        get { return ManagerHelper.GetDBDataManager().GetLanguage(_desc); }
        set { _desc = value; }
    }

    public static GuideChildData Create(GuideTempDB db)
    {
        GuideChildData data = new GuideChildData();
        data.Id = db.Id;
        data.Guide = db.Guide;
        data.Desc = db.Desc;
        return data;
    }
}
