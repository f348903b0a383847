/// <summary>
/// Track soldier row; it is only handed between Lua and C#.
/// </summary>
public class TrackSoldierDB
{
}
