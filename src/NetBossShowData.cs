using System.Collections.Generic;

/// <summary>
/// The boss of the boss mode: its id, its boss row, whether it is open (Flag) and the seconds left.
/// </summary>
public class NetBossInfo
{
    public int Id { get; set; }

    public int BossId { get; set; }

    public int Flag { get; set; }

    public int Duration { get; set; }
}

/// <summary>
/// The player's boss mode state: rank, best damage, fights left and fights bought.
/// </summary>
public class NetMyBoss
{
    public int Rank { get; set; }

    public int Harm { get; set; }

    public int Count { get; set; }

    public int BuyBossC { get; set; }
}

/// <summary>
/// Reply of connector.battleHandler.getBossData.
/// </summary>
public class NetBossShowData
{
    public NetBossInfo bossInfo { get; set; }

    public NetMyBoss myBoss { get; set; }

    public List<RankBase> rankList { get; set; }
}
