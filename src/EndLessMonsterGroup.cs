/// <summary>
/// Monster group of the endless mode; it is only handed between Lua and C#.
/// </summary>
public class EndLessMonsterGroup
{
}
