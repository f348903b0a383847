/// <summary>
/// Row of table "lotteryitem": an item of the draw pools; WeightN -1 leaves it out of pool N.
/// </summary>
public class LotteryItemDB
{
    public int ItemId { get; set; }
    public int ItemType { get; set; }
    public int Weight1 { get; set; }
    public int Weight2 { get; set; }
    public int Weight3 { get; set; }
    public int Weight4 { get; set; }
}
