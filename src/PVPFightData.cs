using System.Collections.Generic;

/// <summary>
/// The opponent of a PVP fight as the fight entry reply gives it: his info, his soldiers and his
/// treasures.
/// </summary>
public class PVPFightData
{
    public OtherInfo enemyInfo { get; set; }
    public List<NetOtherSoldier> enemyS { get; set; }
    public List<TreasureIntData> treasure { get; set; }
}
