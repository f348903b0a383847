// Stand-in for uLua's LuaInterface.LuaState: the Lua state a LuaScriptMgr owns; callers use its raw
// handle L to push values with LuaDLL / LuaScriptMgr.
using System;

namespace LuaInterface
{
    public class LuaState
    {
        public IntPtr L;

        public LuaState(IntPtr l)
        {
            L = l;
        }
    }
}
