/// <summary>
/// Gold-stage row; it is only handed between Lua and C#.
/// </summary>
public class CopiesGoldDB
{
}
