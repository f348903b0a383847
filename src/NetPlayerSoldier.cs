using System.Collections.Generic;

/// <summary>
/// One of the player's own soldiers as the server sends it. Equipment ids are -1 when the slot is
/// empty; IsTeam holds the team and position.
/// </summary>
public class NetPlayerSoldier : SoldierBaseInfo
{
    public int Id { get; set; }

    public int Exp { get; set; }

    public float Food { get; set; }

    public int IsTeam { get; set; }

    public int Locked { get; set; }

    public int Status { get; set; }

    public int FightCapacity { get; set; }

    public int WeaponId { get; set; }

    public int ArmorId { get; set; }

    public int OrnamentId { get; set; }

    public int ShoesId { get; set; }
}

/// <summary>
/// Reply of connector.soldierHandler.sendPlayerSoldier: every soldier and the total fight capacity.
/// </summary>
public class NetPlayerSoldierData
{
    public int FightCapacity { get; set; }

    public List<NetPlayerSoldier> Soldiers { get; set; }
}
