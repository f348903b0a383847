/// <summary>
/// Special group row; it is only handed between Lua and C#.
/// </summary>
public class SpecialGroupBase
{
}
