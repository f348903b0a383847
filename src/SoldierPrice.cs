/// <summary>
/// Row of table "soldierprice": sale price of a soldier level (Id) for stars 1 to 8.
/// </summary>
public class SoldierPrice
{
    public int Id { get; set; }
    public int Star1 { get; set; }
    public int Star2 { get; set; }
    public int Star3 { get; set; }
    public int Star4 { get; set; }
    public int Star5 { get; set; }
    public int Star6 { get; set; }
    public int Star7 { get; set; }
    public int Star8 { get; set; }
}
