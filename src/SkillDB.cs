/// <summary>
/// Row of table "skill", found by SkillID. Name and Desc go through GetLanguage on every read.
/// </summary>
public class SkillDB
{
    private string _name;
    private string _desc;

    public int SkillID { get; set; }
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
    public int Icon { get; set; }
}
