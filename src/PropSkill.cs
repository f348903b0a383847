/// <summary>
/// Row of table "propskill": a battle item skill, unlocked from stage CopiesId on. Duration is in ms;
/// BuffId (-1: none) is the buff it puts on its targets, Harm the share of HP it takes, CD the period of
/// a repeating skill and Adornment its screen effect.
/// Name and SkDesc go through GetLanguage on every read.
/// </summary>
public class PropSkill
{
    private string _name;
    private string _skDesc;

    public int Id { get; set; }
    public string Name
    {
        get { return ManagerHelper.GetDBDataManager().GetLanguage(_name); }
        set { _name = value; }
    }
    public string SkDesc
    {
        get { return ManagerHelper.GetDBDataManager().GetLanguage(_skDesc); }
        set { _skDesc = value; }
    }
    public int SkIcon { get; set; }
    public int Type { get; set; }
    public int Level { get; set; }
    public int CopiesId { get; set; }
    public float Duration { get; set; }
    public int SpecBuff { get; set; }
    public int BuffId { get; set; }
    public float Harm { get; set; }
    public float CD { get; set; }
    public string Adornment { get; set; }
}
