/// <summary>
/// Row of the SQLite table "boss": the boss of the boss fight, its skill (a "propskill" id),
/// background picture number and name, and its monster (a "monster" id, IsBoss 1) that the boss
/// fight brings, again every Time seconds. Name goes through GetLanguage on every read.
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
    public int MonsterId { get; set; }
    public float Time { get; set; }
}
