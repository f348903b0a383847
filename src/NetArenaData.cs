using System.Collections.Generic;

/// <summary>
/// Reply of connector.battleHandler.getArenaData: the player's rank in the world and among
/// friends, both rank lists, the settle and shop countdowns (server seconds), the reward flag and
/// the wins of the season.
/// </summary>
public class NetArenaData
{
    public RankBase own { get; set; }

    public List<RankBase> rankList { get; set; }

    public RankBase ownFriend { get; set; }

    public List<RankBase> friendList { get; set; }

    public int settleTime { get; set; }

    public int shopTime { get; set; }

    public int rewardFlag { get; set; }

    public int winTimes { get; set; }
}

/// <summary>
/// Reply of connector.battleHandler.getArenaOpponent: the opponents offered.
/// </summary>
public class NetArenaMatchData
{
    public List<RankBase> opponents { get; set; }
}

/// <summary>
/// Reply of connector.arenaHandler.realizePlayerInfo: another player and his soldiers.
/// </summary>
public class NetPvpOtherData
{
    public OtherInfo info { get; set; }

    public List<NetOtherSoldier> soldiers { get; set; }
}

/// <summary>
/// Reply of a PVP fight entry (arena, friend fight, ancient battlefield): the opponent, his
/// soldiers and treasures, and the helping friend's soldiers.
/// </summary>
public class NetPVPFightData
{
    public OtherInfo enemyInfo { get; set; }

    public List<NetOtherSoldier> enemyS { get; set; }

    public List<TreasureIntData> treasure { get; set; }

    public List<NetFriendSoldier> friendSoldier { get; set; }
}
