/// <summary>
/// Row of table "lottery": one draw, its price (Cost, or DiscCost when discounted), the number of
/// cards (Quantity), the free-draw time and the Weight pool. Open 0 hides it; SN is its place in the list.
/// Name goes through GetLanguage on every read.
/// </summary>
public class LotteryBaseDB
{
    private string _name;

    public int Id { get; set; }
    public string Name
    {
        get { return ManagerHelper.GetDBDataManager().GetLanguage(_name); }
        set { _name = value; }
    }
    public int CostType { get; set; }
    public int Cost { get; set; }
    public int DiscCost { get; set; }
    public int Quantity { get; set; }
    public int Time { get; set; }
    public int Weight { get; set; }
    public int Open { get; set; }
    public int SN { get; set; }
}
