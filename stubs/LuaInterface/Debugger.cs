// Stand-in for uLua's Debugger log helpers (LuaInterface.Debugger, also reached through the alias
// `using Debuger = LuaInterface.Debugger;`) and the global Debugger that files without
// `using LuaInterface` call. Both write to the engine log. Utils is only an alias target.
namespace LuaInterface
{
    public static class Debugger
    {
        public static void Log(string str)
        {
            UnityEngine.Debug.Log(str);
        }

        public static void LogWarning(string str)
        {
            UnityEngine.Debug.LogWarning(str);
        }

        public static void LogError(string str)
        {
            UnityEngine.Debug.LogError(str);
        }
    }

    public static class Utils
    {
    }
}

public static class Debugger
{
    public static void Log(string str)
    {
        LuaInterface.Debugger.Log(str);
    }

    public static void LogWarning(string str)
    {
        LuaInterface.Debugger.LogWarning(str);
    }

    public static void LogError(string str)
    {
        LuaInterface.Debugger.LogError(str);
    }
}
