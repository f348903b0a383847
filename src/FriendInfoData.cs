using System.Collections.Generic;

/// <summary>
/// A friend's room as shown when the player visits it: the friend and its two teams.
/// serverTime is the server time of the visit.
/// </summary>
public class FriendInfoData
{
    public int friendId { get; set; }
    public string playerName { get; set; }
    public int headId { get; set; }
    public int level { get; set; }
    public int levelType { get; set; }
    public int mainArm { get; set; }
    public int serverTime { get; set; }
    public List<PlayerSoldier> teamA { get; set; }
    public List<PlayerSoldier> teamB { get; set; }
}
