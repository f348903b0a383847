using System.Collections.Generic;

/// <summary>
/// An unclaimed arena reward: the record id the claim request sends, the reward kind, the score it
/// was earned with, the time left in seconds and the items.
/// </summary>
public class ArenaRewardData
{
    public int Id { get; set; }
    public int Type { get; set; }
    public int Score { get; set; }
    public long Time { get; set; }
    public List<bossData> Reward { get; set; }
}
