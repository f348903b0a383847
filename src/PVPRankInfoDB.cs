/// <summary>
/// Row of table "pvpreward": one arena grade and its score range (MaxScore -1: no upper bound).
/// Name goes through GetLanguage on every read.
/// </summary>
public class PVPRankInfoDB
{
    private string _name;

    public int Id { get; set; }
    public string Name
    {
        get { return ManagerHelper.GetDBDataManager().GetLanguage(_name); }
        set { _name = value; }
    }
    public int Grade { get; set; }
    public int Icon { get; set; }
    public int MinScore { get; set; }
    public int MaxScore { get; set; }
}
