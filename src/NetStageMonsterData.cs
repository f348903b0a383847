using System.Collections.Generic;

/// <summary>
/// Power left after entering a battle: type 0 is the normal power, 1 the special power.
/// </summary>
public class NetPowerData
{
    public int type { get; set; }

    public int num { get; set; }
}

/// <summary>
/// Monster waves of a stage; "-1" marks an absent group.
/// </summary>
public class NetMonsterGroup
{
    public string Monster1 { get; set; }

    public string Monster2 { get; set; }

    public string Monster3 { get; set; }
}

/// <summary>
/// Reply of a battle entry (stage, endless, boss, tribe boss): the battle id, the stage, the power
/// left, the helping friend's soldiers and, for stages, the monsters (for a tribe boss, its hp).
/// </summary>
public class NetStageMonsterData
{
    public int battleId { get; set; }

    public int keyId { get; set; }

    public int skillUseNum { get; set; }

    public NetPowerData power { get; set; }

    public List<NetFriendSoldier> friendSoldier { get; set; }

    public NetMonsterGroup monster { get; set; }

    public int bossHp { get; set; }
}
