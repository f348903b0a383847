using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// The framework's log (DBDataManager reports tables it could not load through it).
    /// </summary>
    public static class Debuger
    {
        public static void Log(string message)
        {
            Debug.Log(message);
        }
    }
}
