/// <summary>
/// Row of table "copies": one stage. ModelId names its battle background ("copiesbg").
/// Name goes through GetLanguage on every read.
/// </summary>
public class CopiesDB
{
    private string _name;

    public int Id { get; set; }
    public string Name
    {
        get { return ManagerHelper.GetDBDataManager().GetLanguage(_name); }
        set { _name = value; }
    }
    public int CopiesType { get; set; }
    public int DupChap { get; set; }
    public int DupDiff { get; set; }
    public int GdsType { get; set; }
    public int UsePower { get; set; }
    public int ArmsExp { get; set; }
    public float EneBlood { get; set; }
    public int ModelId { get; set; }

    public CopiesBGDB GetModelData()
    {
        return SQLiteDataManager.GetInstance().GetCopiesBGDBData(this.ModelId);
    }
}
