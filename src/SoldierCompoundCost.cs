/// <summary>
/// Soldier compound cost row; it is only handed between Lua and C#.
/// </summary>
public class SoldierCompoundCost
{
}
