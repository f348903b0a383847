/// <summary>
/// The player's gold-vault stage: battles fought and the best gold and diamond taken.
/// </summary>
public class GoldCopiesData
{
    public int BattleCount { get; set; }
    public int GoldRecord { get; set; }
    public int DiamondRecord { get; set; }
}
