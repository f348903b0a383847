/// <summary>
/// Settlement reply of a battle (endless and normal battles; track PVP builds one from its own
/// settlement). IsWin is an int flag as sent.
/// </summary>
public class PVESettleData
{
    public int BattleId { get; set; }

    public int IsWin { get; set; }

    public int Star { get; set; }

    public int Fragment { get; set; }

    public int Score { get; set; }

    public int AddScore { get; set; }

    public int Rank { get; set; }

    public int RankGold { get; set; }

    public int RankWinNum { get; set; }

    public SettleData SettleData { get; set; }
}
