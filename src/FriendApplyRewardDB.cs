/// <summary>
/// Row of the SQLite table "friendapplyreward": the reward for Num friend applications.
/// ItemType 5 is a soldier; Icon picks the reward picture.
/// </summary>
public class FriendApplyRewardDB
{
    public int Id { get; set; }
    public int Num { get; set; }
    public int ItemType { get; set; }
    public int ItemId { get; set; }
    public int ItemNum { get; set; }
    public int Icon { get; set; }
}
