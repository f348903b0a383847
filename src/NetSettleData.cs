using System.Collections.Generic;

/// <summary>
/// Settlement part of a battle reply: the player after the battle, the rewards, the items won and
/// the soldiers' new level and experience.
/// </summary>
public class NetSettleData
{
    public PlayerInfo Player { get; set; }

    public List<CommonItem> Reward { get; set; }

    public List<CommonItem> SettleItem { get; set; }

    public List<BattleSettleSoldier> Soldiers { get; set; }
}
