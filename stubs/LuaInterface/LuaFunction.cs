// Stand-in for uLua's LuaInterface.LuaFunction: a Lua function held through a registry reference.
// Calls are always protected (lua_pcall with a traceback handler). As in uLua, an error is logged with
// Debug.LogError; PCall then returns false and Call returns null. Numbers come back as double.
//
// Stack protocol (what the generated wrappers and DelegateFactory rely on):
//   int top = func.BeginPCall();            // pushes the error handler and the function; top = old top
//   LuaScriptMgr.Push(func.GetLuaState(), x) // arguments
//   if (func.PCall(top, nArgs)) {           // false: error logged, stack already back at top
//       object[] r = func.PopValues(top);   // all results (empty array when none)
//       func.EndPCall(top);                 // settop(top)
//   }
using System;
using UnityEngine;

namespace LuaInterface
{
    public class LuaFunction : IDisposable
    {
        internal int reference;
        internal readonly LuaRuntime runtime;

        internal LuaFunction(int reference, LuaRuntime runtime)
        {
            this.reference = reference;
            this.runtime = runtime;
        }

        /// <summary>The main Lua state the function lives in (arguments are pushed onto it).</summary>
        public IntPtr GetLuaState()
        {
            return runtime.L;
        }

        /// <summary>Pushes the traceback handler and the function; returns the stack top from before.</summary>
        public int BeginPCall()
        {
            if (runtime.closed)
                return 0;
            IntPtr L = runtime.L;
            LuaNative.lua_checkstack(L, 20);
            int oldTop = LuaNative.lua_gettop(L);
            runtime.PushTraceback(L);
            runtime.PushRef(L, reference);
            return oldTop;
        }

        /// <summary>Calls the function with the nArgs values pushed after BeginPCall. False (and logged) on a Lua error.</summary>
        public bool PCall(int oldTop, int args)
        {
            if (runtime.closed)
            {
                Debug.LogError("LuaFunction called after its Lua state was closed");
                return false;
            }
            IntPtr L = runtime.L;
            if (LuaNative.PCall(L, args, LuaNative.LUA_MULTRET, oldTop + 1) != 0)
            {
                string err = LuaNative.ToString(L, -1) ?? "Unknown Lua error";
                LuaNative.lua_settop(L, oldTop);
                Debug.LogError(err);
                return false;
            }
            return true;
        }

        /// <summary>All results of the last PCall, first result first.</summary>
        public object[] PopValues(int oldTop)
        {
            if (runtime.closed)
                return new object[0];
            IntPtr L = runtime.L;
            int first = oldTop + 2;
            int top = LuaNative.lua_gettop(L);
            if (top < first)
                return new object[0];
            object[] values = new object[top - first + 1];
            for (int i = 0; i < values.Length; i++)
                values[i] = LuaScriptMgr.GetVarObject(L, first + i);
            LuaNative.lua_settop(L, oldTop + 1);
            return values;
        }

        public void EndPCall(int oldTop)
        {
            if (!runtime.closed)
                LuaNative.lua_settop(runtime.L, oldTop);
        }

        /// <summary>Calls the function with args (each pushed by its runtime type); its results, or null on an error.</summary>
        public object[] Call(params object[] args)
        {
            int oldTop = BeginPCall();
            int n = 0;
            if (args != null && !runtime.closed)
            {
                n = args.Length;
                LuaNative.lua_checkstack(runtime.L, n + 2);
                for (int i = 0; i < n; i++)
                    LuaScriptMgr.PushVarObject(runtime.L, args[i]);
            }
            if (!PCall(oldTop, n))
                return null;
            object[] ret = PopValues(oldTop);
            EndPCall(oldTop);
            return ret;
        }

        /// <summary>Releases the registry reference; the function can't be called afterwards.</summary>
        public void Dispose()
        {
            if (reference > 0 && !runtime.closed)
                LuaNative.luaL_unref(runtime.L, LuaNative.LUA_REGISTRYINDEX, reference);
            reference = -2;
        }
    }
}
