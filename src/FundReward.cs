/// <summary>
/// Fund reward row; it is only handed between Lua and C#.
/// </summary>
public class FundReward
{
}
