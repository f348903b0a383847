/// <summary>
/// The player as the server left it after a battle (level, experience, power, money). It is a
/// PlayerInfo, so BattleResult can keep it as its SettlePlayer.
/// </summary>
public class BattleSettlePlayer : PlayerInfo
{
    public BattleSettlePlayer()
    {
    }

    /// <summary>
    /// Copies the values a settlement changes from the player of a settlement reply.
    /// </summary>
    public BattleSettlePlayer(PlayerInfo player)
    {
        Id = player.Id;
        GUID = player.GUID;
        Nick = player.Nick;
        HeadId = player.HeadId;
        Type = player.Type;
        Level = player.Level;
        CurExp = player.CurExp;
        CurPower = player.CurPower;
        MaxPower = player.MaxPower;
        SpPower = player.SpPower;
        MaxSp = player.MaxSp;
        Gold = player.Gold;
        Diamond = player.Diamond;
        ArenaCurrency = player.ArenaCurrency;
    }
}
