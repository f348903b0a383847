/// <summary>
/// One daily login reward: its day, whether it was taken (GetR) and the item given.
/// </summary>
public class RewardInfo
{
    public int Day { get; set; }
    public int GetR { get; set; }
    public int ItemType { get; set; }
    public int ItemId { get; set; }
    public int ItemNum { get; set; }
}
