/// <summary>
/// Row of table "price", found by Num.
/// </summary>
public class VipPriceDB
{
    public int Num { get; set; }
}
