/// <summary>
/// PvP result data: score and its change, grade, an int win flag, rank figures and nested settle
/// data.
/// </summary>
public class NetPVPSettlement
{
	public int Id { get; set; }
	public int Score { get; set; }
	public int AddScore { get; set; }
	public int Grade { get; set; }
	public int IsWin { get; set; }
	public int Rank { get; set; }
	public int RankGold { get; set; }
	public int RankWinNum { get; set; }
	public NetSettleData SettleData { get; set; }

}
