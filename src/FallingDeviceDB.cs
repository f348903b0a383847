/// <summary>
/// Falling device row of the gold fight; it is only handed between Lua and C#.
/// </summary>
public class FallingDeviceDB
{
}
