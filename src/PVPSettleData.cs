using System.Collections.Generic;

/// <summary>
/// Settlement reply of a ranked fight (boss, arena, friend fight): the score, the new rank, the rank
/// gold (-1 when none) and the rewards. IsWin is an int flag as sent.
/// </summary>
public class PVPSettleData
{
    public int IsWin { get; set; }

    public int Score { get; set; }

    public int AddScore { get; set; }

    public int Rank { get; set; }

    public int RankGold { get; set; }

    public List<CommonItem> Reward { get; set; }
}
