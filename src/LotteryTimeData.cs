/// <summary>
/// Friendship draws used today: of soldiers and of equipment. The lottery stops each once its
/// count reaches the draw's daily limit.
/// </summary>
public class LotteryTimeData
{
    public int SoldierFriendTime { get; set; }
    public int EquipFriendTime { get; set; }
}
