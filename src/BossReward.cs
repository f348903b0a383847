/// <summary>
/// Reward row of one boss rank range, handed over from Lua. It holds four reward slots;
/// ItemType -1 marks an empty slot.
/// </summary>
public class BossReward
{
    public int MinRank { get; set; }
    public int MaxRank { get; set; }
    public int ItemType1 { get; set; }
    public int ItemId1 { get; set; }
    public int ItemNum1 { get; set; }
    public int ItemType2 { get; set; }
    public int ItemId2 { get; set; }
    public int ItemNum2 { get; set; }
    public int ItemType3 { get; set; }
    public int ItemId3 { get; set; }
    public int ItemNum3 { get; set; }
    public int ItemType4 { get; set; }
    public int ItemId4 { get; set; }
    public int ItemNum4 { get; set; }

    /// <summary>
    /// Slot index 0 to 3 as a bossData; any other index gives an empty slot (ItemType -1).
    /// </summary>
    public bossData GetData(int index)
    {
        bossData data = new bossData();
        data.ItemType = -1;
        switch (index)
        {
            case 0: data.ItemType = ItemType1; data.ItemId = ItemId1; data.ItemNum = ItemNum1; break;
            case 1: data.ItemType = ItemType2; data.ItemId = ItemId2; data.ItemNum = ItemNum2; break;
            case 2: data.ItemType = ItemType3; data.ItemId = ItemId3; data.ItemNum = ItemNum3; break;
            case 3: data.ItemType = ItemType4; data.ItemId = ItemId4; data.ItemNum = ItemNum4; break;
            default: break;
        }
        return data;
    }
}
