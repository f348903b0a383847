/// <summary>
/// Row of table "skillupgrade": one skill slot (setpos) at one level (lv).
/// </summary>
public class SkillUpgradeDB
{
    public int setpos { get; set; }
    public int lv { get; set; }
}
