/// <summary>
/// Row of table "treasure": a chapter treasure made of three fragments (base ids FrB1Id to FrB3Id).
/// Name, Desc and ChapName go through GetLanguage on every read; isNotPlay is set once its opening was shown.
/// </summary>
public class TreasureDB
{
    private string _name;
    private string _desc;
    private string _chapName;

    public int Id { get; set; }
    public string Name
    {
        get { return ManagerHelper.GetDBDataManager().GetLanguage(_name); }
        set { _name = value; }
    }
    public string Desc
    {
        get { return ManagerHelper.GetDBDataManager().GetLanguage(_desc); }
        set { _desc = value; }
    }
    public string ChapName
    {
        get { return ManagerHelper.GetDBDataManager().GetLanguage(_chapName); }
        set { _chapName = value; }
    }
    public int Icon { get; set; }
    public int FrB1Id { get; set; }
    public int FrB2Id { get; set; }
    public int FrB3Id { get; set; }
    public bool isNotPlay { get; set; }
}
