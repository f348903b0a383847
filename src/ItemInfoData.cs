/// <summary>
/// Row of table "iteminfo". Name goes through GetLanguage on every read.
/// </summary>
public class ItemInfoData
{
    private string _name;

    public int Id { get; set; }
    public string Name
    {
        get { return ManagerHelper.GetDBDataManager().GetLanguage(_name); }
        set { _name = value; }
    }
    public string Icon { get; set; }
    public string AtlasName { get; set; }
    public int Star { get; set; }
    public int Diamond { get; set; }
}
