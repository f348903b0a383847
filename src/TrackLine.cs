/// <summary>
/// Lane of a role. NONE is the single lane of the normal battle and the default of a fresh
/// RoleInfo; TOP and BOTTOM are the two lanes of the lane (track) battles. Global, because
/// LuaFramework.LuaHelper names it without importing Fight.
/// </summary>
public enum TrackLine
{
    NONE,
    TOP,
    BOTTOM,
}
