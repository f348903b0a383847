// Stand-in for uLua's LuaInterface.LuaDLL, the P/Invoke facade over the Lua C API. Only the calls the
// game makes are here. luaL_error differs from the C function on purpose: a longjmp across .NET frames
// is not supported on Linux, so it throws LuaException instead; the trampoline that native Lua called
// (see LuaRuntime.Dispatch) catches it and the error is raised on the Lua side.
using System;

namespace LuaInterface
{
    public static class LuaDLL
    {
        /// <summary>Raises a Lua error with message msg in the running C# callback. Never returns.</summary>
        public static int luaL_error(IntPtr L, string msg)
        {
            throw new LuaException(msg);
        }

        public static LuaTypes lua_type(IntPtr L, int idx)
        {
            return (LuaTypes)LuaNative.lua_type(L, idx);
        }

        public static int lua_gettop(IntPtr L)
        {
            return LuaNative.lua_gettop(L);
        }

        /// <summary>The number at idx (numeric strings convert), 0 for anything else.</summary>
        public static double lua_tonumber(IntPtr L, int idx)
        {
            bool isNumber;
            return LuaNative.ToNumber(L, idx, out isNumber);
        }

        /// <summary>Pushes the first len bytes of s as one Lua string.</summary>
        public static void lua_pushlstring(IntPtr L, byte[] s, int len)
        {
            LuaNative.PushBytes(L, s, len);
        }
    }

    /// <summary>
    /// A Lua error raised from C#: thrown by LuaDLL.luaL_error and turned into a Lua error by the
    /// callback trampoline.
    /// </summary>
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }
}
