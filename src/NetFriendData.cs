using System.Collections.Generic;

/// <summary>
/// A friend as the server sends it (connector.friendHandler.getFriendData).
/// </summary>
public class NetFriendData
{
    public int playerId { get; set; }

    public string nick { get; set; }

    public int headId { get; set; }

    public int level { get; set; }

    public int dupNow { get; set; }

    public int battle { get; set; }

    public int isBattle { get; set; }

    public int canHelp { get; set; }

    public int cheerT { get; set; }
}

/// <summary>
/// A friend application as the server sends it (connector.friendHandler.sendApplyData).
/// </summary>
public class NetFriendApply
{
    public int friendId { get; set; }

    public string nick { get; set; }

    public int headId { get; set; }

    public int level { get; set; }
}

/// <summary>
/// Reply of connector.friendHandler.entryFriendRoom: the friend, his teams and the server time.
/// </summary>
public class NetFriendRoomData
{
    public int friendId { get; set; }

    public string playerName { get; set; }

    public int headId { get; set; }

    public int level { get; set; }

    public int levelType { get; set; }

    public int mainArm { get; set; }

    public int serverTime { get; set; }

    public List<NetFriendSoldier> teamList { get; set; }
}
