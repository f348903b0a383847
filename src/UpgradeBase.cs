/// <summary>
/// Row of table "upgrade": one upgrade option; Id is the option (UpgradeOptionType) and Level the
/// player level that opens it. Desc goes through GetLanguage on every read.
/// </summary>
public class UpgradeBase
{
    private string _desc;

    public int Id { get; set; }
    public int Level { get; set; }
    public int Icon { get; set; }
    public int SmallIcon { get; set; }
    public string Desc
    {
        get { return ManagerHelper.GetDBDataManager().GetLanguage(_desc); }
        set { _desc = value; }
    }
}
