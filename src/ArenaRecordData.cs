/// <summary>
/// One arena battle of the player's record: the opponent, the result (IsWin 1 won) and the score
/// change. Challenge and Revenge tell whether the player attacked and whether it can take
/// revenge; Time is the server time of the battle in seconds.
/// </summary>
public class ArenaRecordData
{
    public string OpponentName { get; set; }
    public int OpponentHeadId { get; set; }
    public int OpponentLevel { get; set; }
    public int OpponentLevelType { get; set; }
    public int IsWin { get; set; }
    public int Challenge { get; set; }
    public int Revenge { get; set; }
    public int GetScore { get; set; }
    public int Time { get; set; }
}
