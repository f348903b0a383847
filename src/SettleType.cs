/// <summary>
/// Which kind of battle a settlement belongs to; BattleResult and the settle screens branch on it.
/// </summary>
public enum SettleType
{
    Settle_Fight,
    Settle_PVP,
    Settle_Boss,
    Settle_Endless,
    Settle_Ancient,
}
