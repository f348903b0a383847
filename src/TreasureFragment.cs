/// <summary>
/// Row of table "fragment": a treasure fragment of one star; TrId is its treasure, BaseId the
/// fragment slot. Name goes through GetLanguage on every read; isNotPlay is set once its reveal was shown.
/// </summary>
public class TreasureFragment
{
    private string _name;

    public int Id { get; set; }
    public string Name
    {
        get { return ManagerHelper.GetDBDataManager().GetLanguage(_name); }
        set { _name = value; }
    }
    public int Icon { get; set; }
    public int Star { get; set; }
    public int BaseId { get; set; }
    public int TrId { get; set; }
    public bool isNotPlay { get; set; }
}
