/// <summary>
/// Row of table "soldiermodel": look, type and attacks of a soldier. Type 7 and 8 are totems and
/// towers. Name and Desc go through GetLanguage on every read.
/// </summary>
public class SoldierModel
{
    private string _name;
    private string _desc;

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
    public int Type { get; set; }
    public int Sort { get; set; }
    public int Grade { get; set; }
    public string Skl { get; set; }
    public string AtlasName { get; set; }
    public int Volume { get; set; }
    public int AtkD { get; set; }
    public double AtkS { get; set; }
    public double WS { get; set; }
    public int Attack1 { get; set; }
    public int Attack2 { get; set; }
    public int Attack3 { get; set; }
    public int SkillId { get; set; }
    public int CopiesId { get; set; }
}
