/// <summary>
/// Falling-item builder row of the gold fight; it is only handed between Lua and C#.
/// </summary>
public class FallingBuilderDB
{
}
