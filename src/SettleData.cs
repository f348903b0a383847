using System.Collections.Generic;

/// <summary>
/// Settlement kept with a PVESettleData and read by BattleResult.Create.
/// </summary>
public class SettleData
{
    public BattleSettlePlayer Player { get; set; }

    public List<CommonItem> Reward { get; set; }

    public List<CommonItem> SettleItem { get; set; }

    public List<BattleSettleSoldier> Soldiers { get; set; }
}
