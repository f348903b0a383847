using LuaFramework;

/// <summary>
/// Tells the Lua side that a piece of data it keeps has changed; the argument names the data
/// (the Lua table DataChangeSystem holds it, e.g. the soldier strengthening levels stored during a
/// fight, which SoliderIDLevel clears).
/// </summary>
public static class DataChangeSystem
{
    public static void RegisterDay(string key)
    {
        Util.CallMethod("DataChangeSystem", "RegisterDay", key);
    }

    public static void SetFriendFight(string key)
    {
        Util.CallMethod("DataChangeSystem", "SetFriendFight", key);
    }

    public static void SetTechnologInfo(string key)
    {
        Util.CallMethod("DataChangeSystem", "SetTechnologInfo", key);
    }

    public static void SoliderIDLevel(string key)
    {
        Util.CallMethod("DataChangeSystem", "SoliderIDLevel", key);
    }
}
