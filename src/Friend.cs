/// <summary>
/// A friend of the player. dupNow is the friend's stage progress (friends are grouped by it on the
/// map); canHelp 1 means the player may still help this friend today; cheerT is the server time
/// of the friend's last support; isBattle 10 marks a friend fought since the list was loaded.
/// </summary>
public class Friend
{
    public int playerId { get; set; }
    public string nick { get; set; }
    public int level { get; set; }
    public int headId { get; set; }
    public int dupNow { get; set; }
    public int canHelp { get; set; }
    public int cheerT { get; set; }
    public int battle { get; set; }
    public int isBattle { get; set; }

    public Friend()
    {
    }

    public Friend(NetFriendData data)
    {
        playerId = data.playerId;
        nick = data.nick;
        level = data.level;
        headId = data.headId;
        dupNow = data.dupNow;
        canHelp = data.canHelp;
        cheerT = data.cheerT;
        battle = data.battle;
        isBattle = data.isBattle;
    }
}
