using System.Collections.Generic;

/// <summary>
/// One entry of a ranking (arena, friend arena, endless, boss): the player shown and its rank and
/// score. State and Reward describe the arena settle box of the own entry (State -1 none, 1 ready
/// with Reward, 0/2/3 other box states); Grade -1 means not yet graded.
/// </summary>
public class RankBase
{
    public int Id { get; set; }
    public int PlayerId { get; set; }
    public string Nick { get; set; }
    public int HeadId { get; set; }
    public int Lv { get; set; }
    public int PType { get; set; }
    public int Nationality { get; set; }

    public int Rank { get; set; }
    public int Score { get; set; }
    public int Grade { get; set; }
    public int State { get; set; }
    public List<bossData> Reward { get; set; }

    /// <summary>
    /// Challenges left and challenges bought (endless).
    /// </summary>
    public int Count { get; set; }
    public int BuyEndlessC { get; set; }
}
