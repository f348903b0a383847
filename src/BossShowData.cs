using System.Collections.Generic;

/// <summary>
/// The boss mode screen's data: the boss, the player's own boss state (rank shown from 1) and the
/// ranking.
/// </summary>
public class BossShowData
{
    public NetBossInfo bossInfo { get; set; }
    public NetMyBoss myBoss { get; set; }
    public List<RankBase> rankList { get; set; }
}
