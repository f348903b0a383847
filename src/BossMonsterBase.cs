/// <summary>
/// Row of the SQLite table "boss": the boss of the boss fight, its skill (a "propskill" id),
/// background picture number and name. Name goes through GetLanguage on every read.
/// </summary>
public class BossMonsterBase
{
    private string _name;

    public int Id { get; set; }
    public string Name
    {
        get { return ManagerHelper.GetDBDataManager().GetLanguage(_name); }
        set { _name = value; }
    }
    public int SkillId { get; set; }
    public int BottomPicture { get; set; }
}
