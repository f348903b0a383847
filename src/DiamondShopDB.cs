/// <summary>
/// Row of table "buydiamond".
/// </summary>
public class DiamondShopDB
{
    public int Id { get; set; }
}
