/// <summary>
/// Chapter reward row; it is only handed between Lua and C#.
/// </summary>
public class ChapterReward
{
}
