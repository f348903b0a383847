/// <summary>
/// Network data for buying entries of one copies: diamond amount, entry flag and buy count.
/// </summary>
public class NetBuySpecialTimes
{
    public int CopiesId { get; set; }

    public int Diamond { get; set; }

    public int HasEnt { get; set; }

    public int BuyCount { get; set; }
}
