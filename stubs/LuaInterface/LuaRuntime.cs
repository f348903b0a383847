// Stand-in for the object translator of the uLua plugin (ObjectTranslator + its tolua C helpers): the
// per-state data behind LuaScriptMgr. It holds
//  * the handle table: every C# object pushed to Lua is a full userdata holding an int handle; the same
//    live object always comes back as the same userdata (a weak cache handle -> userdata), and __gc
//    releases the handle;
//  * one metatable per C# type, chained like the type's base classes; RegisterLib fills them with the
//    wrapped methods and {getter, setter} field entries; __index/__newindex walk the chain (Lua code in
//    BootCode);
//  * the callback trampoline: every LuaCSFunction handed to native Lua is called through Dispatch, which
//    catches any exception (LuaDLL.luaL_error throws one) and returns a sentinel plus the message; a tiny
//    Lua closure around each C function sees the sentinel and calls error(msg), so a Lua error never
//    unwinds native Lua across .NET frames;
//  * lazy binding through the game's LuaBinder.Bind(L, name): for unknown globals (the _G metatable),
//    for members of namespace tables ("NetManager" -> "NetManager_TeamDataReq") and for the metatable of a
//    type that is first needed (pushed, or named as a base type).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    internal sealed unsafe class LuaRuntime
    {
        // Lua code run once per state. It receives the sentinel and the Lua script folder and returns a
        // table B of helpers; B.bind is set from C# afterwards.
        const string BootCode = @"
local SENTINEL, luaRoot = ...
local rawget, rawset, rawequal, getmetatable, setmetatable, type, error, tostring, select =
      rawget, rawset, rawequal, getmetatable, setmetatable, type, error, tostring, select
local B = {}
B.libnames = setmetatable({}, { __mode = 'k' })

-- Raises the error a C# callback reported; level 2 is the Lua code that made the call.
local function check(s, ...)
    if rawequal(s, SENTINEL) then
        error((...), 2)
    end
    return s, ...
end

function B.wrap(cf)
    return function(...)
        return check(cf(...))
    end
end

local function autobind(t, k)
    if type(k) ~= 'string' then
        return nil
    end
    return B.bind(B.libnames[t] or '', k)
end

-- __index of every type metatable: methods and {getter, setter} fields along the base chain.
function B.index(t, k)
    local mt = getmetatable(t)
    while mt ~= nil do
        local v = rawget(mt, k)
        if v ~= nil then
            if type(v) == 'table' then
                local get = v[1]
                if get ~= nil then
                    return get(t, k)
                end
                return nil
            end
            return v
        end
        mt = getmetatable(mt)
    end
    if type(t) == 'table' then
        return autobind(t, k)
    end
    return nil
end

function B.newindex(t, k, v)
    local mt = getmetatable(t)
    while mt ~= nil do
        local f = rawget(mt, k)
        if f ~= nil then
            if type(f) == 'table' then
                local set = f[2]
                if set ~= nil then
                    return set(t, k, v)
                end
                error('field or property ' .. tostring(k) .. ' is read-only', 2)
            end
            break
        end
        mt = getmetatable(mt)
    end
    if type(t) == 'table' then
        rawset(t, k, v)
        return
    end
    error('field or property ' .. tostring(k) .. ' does not exist', 2)
end

-- Calling a class table constructs: Foo(...) is Foo.New(...); calling a C# object invokes it as a
-- delegate (B.invoke, set from C#): callback(true, text).
function B.call(t, ...)
    if type(t) == 'userdata' then
        return B.invoke(t, ...)
    end
    return t.New(...)
end

-- Namespace tables and _G: an unknown name asks LuaBinder for its wrapper.
B.nsmeta = { __index = autobind }
setmetatable(_G, { __index = autobind })

function B.traceback(msg)
    return debug.traceback(tostring(msg), 2)
end

function B.lookup(path)
    local v = _G
    for part in string.gmatch(path, '[^%.]+') do
        local tv = type(v)
        if tv ~= 'table' and tv ~= 'userdata' then
            return nil
        end
        v = v[part]
    end
    return v
end

-- print goes to the engine log (B.log, set from C#), as uLua's print did.
function print(...)
    local parts = {}
    for i = 1, select('#', ...) do
        parts[i] = tostring((select(i, ...)))
    end
    B.log(table.concat(parts, '\t'))
end

-- Lua 5.1 names the scripts were written for.
unpack = rawget(_G, 'unpack') or table.unpack
package.path = luaRoot .. '?.lua;' .. package.path
return B
";

        static readonly IntPtr Sentinel = (IntPtr)1;
        static readonly IntPtr CsObjKey = (IntPtr)2;

        // Every function handed to native Lua, kept alive here for the life of the process.
        static readonly List<LuaCSFunction> funcs = new List<LuaCSFunction>();
        static readonly List<string> funcNames = new List<string>();
        static readonly Dictionary<IntPtr, LuaRuntime> states = new Dictionary<IntPtr, LuaRuntime>();

        /// <summary>Name of the C# function native Lua is running now (for error messages).</summary>
        internal static string CurrentFunction = "?";

        static readonly LuaCSFunction bindFunc = BindGlobal;
        static readonly LuaCSFunction printFunc = Print;
        static readonly LuaCSFunction invokeFunc = InvokeDelegate;
        static readonly LuaCSFunction gcFunc = CollectObject;
        static readonly LuaCSFunction eqFunc = EqualObjects;
        static readonly LuaCSFunction tostringFunc = ObjectToString;
        static readonly LuaCSFunction arrayIndexFunc = ArrayIndex;
        static readonly LuaCSFunction arrayNewIndexFunc = ArrayNewIndex;
        static readonly LuaCSFunction arrayLenFunc = ArrayLength;

        static MethodInfo binderMethod;
        static readonly HashSet<string> namespaces = new HashSet<string>();
        static readonly HashSet<Assembly> scannedAssemblies = new HashSet<Assembly>();

        public readonly IntPtr L;
        public bool closed;

        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        readonly Dictionary<object, int> backMap = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        int nextHandle = 1;
        readonly Dictionary<Type, int> metaRefs = new Dictionary<Type, int>();

        int cacheRef, wrapRef, indexRef, newindexRef, callRef, nsmetaRef, libnamesRef, tracebackRef, lookupRef;
        int gcRef, eqRef, tostringRef, arrayIndexRef, arrayNewIndexRef, arrayLenRef;

        LuaRuntime(IntPtr l)
        {
            L = l;
        }

        /// <summary>Sets up the helpers in a fresh state whose standard libraries are open.</summary>
        public static LuaRuntime Create(IntPtr L, string luaRoot)
        {
            LuaRuntime rt = new LuaRuntime(L);
            states[L] = rt;

            int top = LuaNative.lua_gettop(L);
            int status = LuaNative.LoadBuffer(L, Encoding.UTF8.GetBytes(BootCode), "=ulua");
            if (status == 0)
            {
                LuaNative.lua_pushlightuserdata(L, Sentinel);
                LuaNative.PushString(L, luaRoot);
                status = LuaNative.PCall(L, 2, 1, 0);
            }
            if (status != 0)
            {
                string err = LuaNative.ToString(L, -1);
                LuaNative.lua_settop(L, top);
                throw new LuaException("Lua runtime boot failed: " + err);
            }
            int b = LuaNative.lua_gettop(L);
            rt.wrapRef = RefField(L, b, "wrap");
            rt.indexRef = RefField(L, b, "index");
            rt.newindexRef = RefField(L, b, "newindex");
            rt.callRef = RefField(L, b, "call");
            rt.nsmetaRef = RefField(L, b, "nsmeta");
            rt.libnamesRef = RefField(L, b, "libnames");
            rt.tracebackRef = RefField(L, b, "traceback");
            rt.lookupRef = RefField(L, b, "lookup");

            LuaNative.PushString(L, "bind");
            rt.PushFunction(L, bindFunc, "bind");
            LuaNative.lua_rawset(L, b);
            LuaNative.PushString(L, "log");
            rt.PushFunction(L, printFunc, "print");
            LuaNative.lua_rawset(L, b);
            LuaNative.PushString(L, "invoke");
            rt.PushFunction(L, invokeFunc, "Delegate.Invoke");
            LuaNative.lua_rawset(L, b);

            rt.gcRef = rt.RefFunction(L, gcFunc, "__gc");
            rt.eqRef = rt.RefFunction(L, eqFunc, "__eq");
            rt.tostringRef = rt.RefFunction(L, tostringFunc, "__tostring");
            rt.arrayIndexRef = rt.RefFunction(L, arrayIndexFunc, "Array.__index");
            rt.arrayNewIndexRef = rt.RefFunction(L, arrayNewIndexFunc, "Array.__newindex");
            rt.arrayLenRef = rt.RefFunction(L, arrayLenFunc, "Array.__len");

            // handle -> userdata, weak values: an object pushed again while its userdata lives gets the same one.
            LuaNative.lua_createtable(L, 0, 0);
            LuaNative.lua_createtable(L, 0, 1);
            LuaNative.PushString(L, "__mode");
            LuaNative.PushString(L, "v");
            LuaNative.lua_rawset(L, -3);
            LuaNative.lua_setmetatable(L, -2);
            rt.cacheRef = LuaNative.luaL_ref(L, LuaNative.LUA_REGISTRYINDEX);

            LuaNative.lua_settop(L, top);
            return rt;
        }

        static int RefField(IntPtr L, int table, string name)
        {
            LuaNative.PushString(L, name);
            LuaNative.lua_rawget(L, table);
            return LuaNative.luaL_ref(L, LuaNative.LUA_REGISTRYINDEX);
        }

        int RefFunction(IntPtr L, LuaCSFunction f, string name)
        {
            PushFunction(L, f, name);
            return LuaNative.luaL_ref(L, LuaNative.LUA_REGISTRYINDEX);
        }

        /// <summary>The runtime of the state (or of a coroutine thread of it) L.</summary>
        public static LuaRuntime Get(IntPtr L)
        {
            LuaRuntime rt;
            if (states.TryGetValue(L, out rt))
                return rt;
            LuaNative.lua_rawgeti(L, LuaNative.LUA_REGISTRYINDEX, LuaNative.LUA_RIDX_MAINTHREAD);
            IntPtr main = LuaNative.lua_tothread(L, -1);
            LuaNative.Pop(L, 1);
            states.TryGetValue(main, out rt);
            return rt;
        }

        /// <summary>Closes the state; __gc of the remaining objects runs during the close.</summary>
        public void Close()
        {
            if (closed)
                return;
            LuaNative.lua_close(L);
            closed = true;
            states.Remove(L);
            objects.Clear();
            backMap.Clear();
            metaRefs.Clear();
        }

        public void PushRef(IntPtr l, int reference)
        {
            LuaNative.lua_rawgeti(l, LuaNative.LUA_REGISTRYINDEX, reference);
        }

        public void PushTraceback(IntPtr l)
        {
            PushRef(l, tracebackRef);
        }

        public void PushLookup(IntPtr l)
        {
            PushRef(l, lookupRef);
        }

        // ---------------------------------------------------------------- callbacks

        /// <summary>
        /// Pushes f as a Lua function: a C closure over Dispatch (the index of f is its upvalue) wrapped in
        /// a Lua closure that turns a reported error into a Lua error.
        /// </summary>
        public void PushFunction(IntPtr l, LuaCSFunction f, string name)
        {
            int idx;
            lock (funcs)
            {
                idx = funcs.Count;
                funcs.Add(f);
                funcNames.Add(name);
            }
            PushRef(l, wrapRef);
            LuaNative.lua_pushinteger(l, idx);
            LuaNative.lua_pushcclosure(l, (IntPtr)(delegate* unmanaged[Cdecl]<IntPtr, int>)&Dispatch, 1);
            if (LuaNative.PCall(l, 1, 1, 0) != 0)
            {
                // Only a memory error can get here; leave nil in place of the function.
                LuaNative.Pop(l, 1);
                LuaNative.lua_pushnil(l);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int Dispatch(IntPtr L)
        {
            string saved = CurrentFunction;
            try
            {
                int idx = (int)LuaNative.ToInteger(L, LuaNative.UpvalueIndex(1));
                LuaCSFunction f = funcs[idx];
                CurrentFunction = funcNames[idx];
                return f(L);
            }
            catch (Exception e)
            {
                string msg = e is LuaException ? e.Message : e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace;
                try
                {
                    LuaNative.lua_checkstack(L, 2);
                    LuaNative.lua_pushlightuserdata(L, Sentinel);
                    LuaNative.PushString(L, msg);
                    return 2;
                }
                catch
                {
                    return 0;
                }
            }
            finally
            {
                CurrentFunction = saved;
            }
        }

        // ---------------------------------------------------------------- objects

        /// <summary>Pushes o as userdata with the metatable of metaType (o's own type when null).</summary>
        public void PushObject(IntPtr l, object o, Type metaType)
        {
            int h;
            if (backMap.TryGetValue(o, out h))
            {
                PushRef(l, cacheRef);
                LuaNative.lua_rawgeti(l, -1, h);
                if (LuaNative.lua_type(l, -1) == (int)LuaTypes.LUA_TUSERDATA)
                {
                    LuaNative.lua_rotate(l, -2, 1);
                    LuaNative.Pop(l, 1);
                    return;
                }
                LuaNative.Pop(l, 2);
                // The old userdata was collected but its __gc has not run yet; it keeps its own handle.
                backMap.Remove(o);
            }
            h = nextHandle++;
            objects[h] = o;
            backMap[o] = h;

            IntPtr ud = LuaNative.lua_newuserdatauv(l, (UIntPtr)sizeof(int), 0);
            *(int*)ud = h;
            PushMetatable(l, metaType ?? o.GetType());
            LuaNative.lua_setmetatable(l, -2);
            PushRef(l, cacheRef);
            LuaNative.lua_pushvalue(l, -2);
            LuaNative.lua_rawseti(l, -2, h);
            LuaNative.Pop(l, 1);
        }

        /// <summary>The C# object of the userdata at idx, or null when it is not one of ours.</summary>
        public object ToObject(IntPtr l, int idx)
        {
            if (LuaNative.lua_type(l, idx) != (int)LuaTypes.LUA_TUSERDATA)
                return null;
            if (LuaNative.lua_getmetatable(l, idx) == 0)
                return null;
            LuaNative.lua_pushlightuserdata(l, CsObjKey);
            LuaNative.lua_rawget(l, -2);
            bool ours = LuaNative.lua_toboolean(l, -1) != 0;
            LuaNative.Pop(l, 2);
            if (!ours)
                return null;
            int h = *(int*)LuaNative.lua_touserdata(l, idx);
            object o;
            objects.TryGetValue(h, out o);
            return o;
        }

        void Release(int h)
        {
            object o;
            if (!objects.TryGetValue(h, out o))
                return;
            objects.Remove(h);
            int current;
            if (backMap.TryGetValue(o, out current) && current == h)
                backMap.Remove(o);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int CollectObject(IntPtr L)
        {
            LuaRuntime rt = Get(L);
            if (rt != null && rt.ToObjectHandle(L, 1, out int h))
                rt.Release(h);
            return 0;
        }

        bool ToObjectHandle(IntPtr l, int idx, out int h)
        {
            h = 0;
            if (LuaNative.lua_type(l, idx) != (int)LuaTypes.LUA_TUSERDATA || LuaNative.lua_getmetatable(l, idx) == 0)
                return false;
            LuaNative.lua_pushlightuserdata(l, CsObjKey);
            LuaNative.lua_rawget(l, -2);
            bool ours = LuaNative.lua_toboolean(l, -1) != 0;
            LuaNative.Pop(l, 2);
            if (ours)
                h = *(int*)LuaNative.lua_touserdata(l, idx);
            return ours;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Print(IntPtr L)
        {
            UnityEngine.Debug.Log(LuaNative.ToString(L, 1));
            return 0;
        }

        /// <summary>
        /// d(...) on a C# delegate: the arguments as its parameter types, its result (if any) back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int InvokeDelegate(IntPtr L)
        {
            Delegate d = Get(L).ToObject(L, 1) as Delegate;
            if (d == null)
                LuaDLL.luaL_error(L, "attempt to call a " + LuaScriptMgr.LuaTypeName(L, 1) + " value");
            MethodInfo invoke = d.GetType().GetMethod("Invoke");
            ParameterInfo[] ps = invoke.GetParameters();
            object[] args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
                args[i] = LuaScriptMgr.GetNetObject(L, i + 2, ps[i].ParameterType);
            object result;
            try
            {
                result = d.DynamicInvoke(args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            if (invoke.ReturnType == typeof(void))
                return 0;
            LuaScriptMgr.PushVarObject(L, result);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int EqualObjects(IntPtr L)
        {
            LuaRuntime rt = Get(L);
            object a = rt.ToObject(L, 1);
            object b = rt.ToObject(L, 2);
            LuaNative.lua_pushboolean(L, a != null && b != null && a.Equals(b) ? 1 : 0);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ObjectToString(IntPtr L)
        {
            object o = Get(L).ToObject(L, 1);
            if (o != null)
                LuaNative.PushString(L, o.ToString());
            else
                LuaNative.PushString(L, LuaScriptMgr.LuaTypeName(L, 1) + ": 0x" + LuaNative.lua_topointer(L, 1).ToString("x"));
            return 1;
        }

        // ---------------------------------------------------------------- arrays (uLua's built-in array binding)

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ArrayIndex(IntPtr L)
        {
            Array arr = Get(L).ToObject(L, 1) as Array;
            if (arr == null)
                LuaDLL.luaL_error(L, "attempt to index an array on a nil value");
            LuaTypes kt = LuaDLL.lua_type(L, 2);
            if (kt == LuaTypes.LUA_TNUMBER)
            {
                int index = (int)LuaDLL.lua_tonumber(L, 2);
                if (index < 0 || index >= arr.Length)
                    LuaDLL.luaL_error(L, "array index out of bounds: " + index + " " + arr.Length);
                LuaScriptMgr.PushVarObject(L, arr.GetValue(index));
            }
            else if (kt == LuaTypes.LUA_TSTRING && LuaNative.ToString(L, 2) == "Length")
            {
                LuaScriptMgr.Push(L, arr.Length);
            }
            else
            {
                LuaNative.lua_pushnil(L);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ArrayNewIndex(IntPtr L)
        {
            Array arr = Get(L).ToObject(L, 1) as Array;
            if (arr == null || LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TNUMBER)
                LuaDLL.luaL_error(L, "array index must be a number");
            int index = (int)LuaDLL.lua_tonumber(L, 2);
            if (index < 0 || index >= arr.Length)
                LuaDLL.luaL_error(L, "array index out of bounds: " + index + " " + arr.Length);
            arr.SetValue(LuaScriptMgr.GetNetObject(L, 3, arr.GetType().GetElementType()), index);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ArrayLength(IntPtr L)
        {
            Array arr = Get(L).ToObject(L, 1) as Array;
            LuaScriptMgr.Push(L, arr == null ? 0 : arr.Length);
            return 1;
        }

        // ---------------------------------------------------------------- metatables

        /// <summary>
        /// Pushes the metatable of type t, creating it on first use: chained to the base type's metatable,
        /// then filled by the type's wrapper if LuaBinder has one (e.g. "UnityEngine.MonoBehaviour" ->
        /// "MonoBehaviour"). A type without a wrapper keeps an empty table that still round-trips.
        /// </summary>
        public void PushMetatable(IntPtr l, Type t)
        {
            int r;
            if (metaRefs.TryGetValue(t, out r))
            {
                PushRef(l, r);
                return;
            }
            LuaNative.lua_createtable(l, 0, 8);
            int mt = LuaNative.lua_gettop(l);
            if (t.IsArray)
            {
                SetRefField(l, mt, "__index", arrayIndexRef);
                SetRefField(l, mt, "__newindex", arrayNewIndexRef);
                SetRefField(l, mt, "__len", arrayLenRef);
            }
            else
            {
                SetRefField(l, mt, "__index", indexRef);
                SetRefField(l, mt, "__newindex", newindexRef);
                SetRefField(l, mt, "__call", callRef);
            }
            SetRefField(l, mt, "__gc", gcRef);
            SetRefField(l, mt, "__eq", eqRef);
            SetRefField(l, mt, "__tostring", tostringRef);
            LuaNative.PushString(l, "__name");
            LuaNative.PushString(l, t.FullName ?? t.Name);
            LuaNative.lua_rawset(l, mt);
            LuaNative.lua_pushlightuserdata(l, CsObjKey);
            LuaNative.lua_pushboolean(l, 1);
            LuaNative.lua_rawset(l, mt);

            LuaNative.lua_pushvalue(l, mt);
            metaRefs[t] = LuaNative.luaL_ref(l, LuaNative.LUA_REGISTRYINDEX);

            Type b = t.BaseType;
            if (b != null)
            {
                PushMetatable(l, b);
                LuaNative.lua_setmetatable(l, mt);
            }
            TryBind(l, WrapName(t));
            LuaNative.lua_settop(l, mt);
        }

        void SetRefField(IntPtr l, int table, string name, int reference)
        {
            LuaNative.PushString(l, name);
            PushRef(l, reference);
            LuaNative.lua_rawset(l, table);
        }

        public bool IsRegistered(Type t)
        {
            return metaRefs.ContainsKey(t);
        }

        /// <summary>
        /// The LuaBinder case name of a type: "System_Object", "MonoBehaviour" (UnityEngine and System
        /// namespaces dropped), "NetManager_TeamDataReq", "List_PlayerSoldier", "UITweener_Method".
        /// </summary>
        public static string WrapName(Type t)
        {
            if (t == typeof(object))
                return "System_Object";
            if (t.IsArray || t.IsGenericParameter)
                return null;
            if (t.IsPrimitive || t == typeof(string))
                return PrimitiveName(t);
            string ns = t.Namespace;
            string name;
            if (t.IsGenericType)
            {
                name = t.Name;
                int tick = name.IndexOf('`');
                if (tick >= 0)
                    name = name.Substring(0, tick);
                foreach (Type arg in t.GetGenericArguments())
                {
                    string argName = WrapName(arg);
                    if (argName == null)
                        return null;
                    name += "_" + argName;
                }
                if (t.DeclaringType != null)
                    name = WrapName(t.DeclaringType) + "_" + name;
                return name;
            }
            name = t.FullName;
            if (name == null)
                return null;
            if (ns == "UnityEngine" || ns == "System" || ns == "System.Collections" || ns == "System.Collections.Generic")
                name = name.Substring(ns.Length + 1);
            else if (ns != null && ns.StartsWith("UnityEngine.", StringComparison.Ordinal))
                name = name.Substring("UnityEngine.".Length);
            return name.Replace('+', '_').Replace('.', '_');
        }

        static string PrimitiveName(Type t)
        {
            if (t == typeof(int)) return "int";
            if (t == typeof(string)) return "string";
            if (t == typeof(bool)) return "bool";
            if (t == typeof(float)) return "float";
            if (t == typeof(double)) return "double";
            if (t == typeof(long)) return "long";
            if (t == typeof(uint)) return "uint";
            if (t == typeof(short)) return "short";
            if (t == typeof(ushort)) return "ushort";
            if (t == typeof(byte)) return "byte";
            if (t == typeof(sbyte)) return "sbyte";
            if (t == typeof(ulong)) return "ulong";
            if (t == typeof(char)) return "char";
            return t.Name;
        }

        // ---------------------------------------------------------------- LuaBinder and global tables

        /// <summary>Calls the game's LuaBinder.Bind(L, name) (found by reflection; it lives in the game assembly).</summary>
        public static void TryBind(IntPtr l, string name)
        {
            if (name == null)
                return;
            MethodInfo bind = FindBinder();
            if (bind == null)
                return;
            int top = LuaNative.lua_gettop(l);
            try
            {
                bind.Invoke(null, new object[] { l, name });
            }
            catch (TargetInvocationException e)
            {
                UnityEngine.Debug.LogError("LuaBinder.Bind(" + name + ") failed: " + e.InnerException);
            }
            LuaNative.lua_settop(l, top);
        }

        static MethodInfo FindBinder()
        {
            if (binderMethod != null)
                return binderMethod;
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = asm.GetType("LuaBinder", false);
                if (t == null)
                    continue;
                MethodInfo m = t.GetMethod("Bind", BindingFlags.Public | BindingFlags.Static, null,
                    new Type[] { typeof(IntPtr), typeof(string) }, null);
                if (m != null)
                {
                    binderMethod = m;
                    break;
                }
            }
            return binderMethod;
        }

        /// <summary>Clears LuaBinder.wrapList so that a new state binds every wrapper again.</summary>
        public static void ResetBinder()
        {
            MethodInfo bind = FindBinder();
            if (bind == null)
                return;
            FieldInfo f = bind.DeclaringType.GetField("wrapList", BindingFlags.Public | BindingFlags.Static);
            System.Collections.IList list = f == null ? null : f.GetValue(null) as System.Collections.IList;
            if (list != null)
                list.Clear();
        }

        static bool IsNamespace(string name)
        {
            // Assemblies load while the game runs; each is scanned once, when first seen here.
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!scannedAssemblies.Add(asm))
                    continue;
                Type[] types;
                try
                {
                    types = asm.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types;
                }
                foreach (Type t in types)
                {
                    if (t == null || t.Namespace == null)
                        continue;
                    string ns = t.Namespace;
                    while (namespaces.Add(ns))
                    {
                        int dot = ns.LastIndexOf('.');
                        if (dot < 0)
                            break;
                        ns = ns.Substring(0, dot);
                    }
                }
            }
            return namespaces.Contains(name);
        }

        /// <summary>
        /// Lua: bind(prefix, key), called for a name unknown in _G or in the table of prefix. Asks LuaBinder
        /// for "prefix_key" (dots as underscores) and returns what that registered; a C# namespace gives a
        /// namespace table whose members bind the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int BindGlobal(IntPtr L)
        {
            LuaRuntime rt = Get(L);
            string prefix = LuaNative.ToString(L, 1);
            string key = LuaNative.ToString(L, 2);
            string full = string.IsNullOrEmpty(prefix) ? key : prefix + "." + key;
            TryBind(L, full.Replace('.', '_'));
            rt.PushPath(L, full);
            if (LuaNative.lua_type(L, -1) == (int)LuaTypes.LUA_TNIL && IsNamespace(full))
            {
                LuaNative.Pop(L, 1);
                rt.CreateTable(L, full);
            }
            return 1;
        }

        /// <summary>Pushes the value at the dotted path from _G, by raw access (nil when absent).</summary>
        public void PushPath(IntPtr l, string path)
        {
            LuaNative.lua_rawgeti(l, LuaNative.LUA_REGISTRYINDEX, 2); // LUA_RIDX_GLOBALS
            foreach (string part in path.Split('.'))
            {
                if (LuaNative.lua_type(l, -1) != (int)LuaTypes.LUA_TTABLE)
                {
                    LuaNative.Pop(l, 1);
                    LuaNative.lua_pushnil(l);
                    return;
                }
                LuaNative.PushString(l, part);
                LuaNative.lua_rawget(l, -2);
                LuaNative.lua_rotate(l, -2, 1);
                LuaNative.Pop(l, 1);
            }
        }

        /// <summary>
        /// Pushes the table at the dotted path from _G, creating missing tables on the way ("NetManager",
        /// then "NetManager.TeamDataReq"). New tables are namespace tables: unknown members bind lazily.
        /// </summary>
        public void CreateTable(IntPtr l, string path)
        {
            LuaNative.lua_rawgeti(l, LuaNative.LUA_REGISTRYINDEX, 2); // LUA_RIDX_GLOBALS
            string sofar = null;
            foreach (string part in path.Split('.'))
            {
                sofar = sofar == null ? part : sofar + "." + part;
                LuaNative.PushString(l, part);
                LuaNative.lua_rawget(l, -2);
                if (LuaNative.lua_type(l, -1) != (int)LuaTypes.LUA_TTABLE)
                {
                    LuaNative.Pop(l, 1);
                    LuaNative.lua_createtable(l, 0, 0);
                    PushRef(l, nsmetaRef);
                    LuaNative.lua_setmetatable(l, -2);
                    PushRef(l, libnamesRef);
                    LuaNative.lua_pushvalue(l, -2);
                    LuaNative.PushString(l, sofar);
                    LuaNative.lua_rawset(l, -3);
                    LuaNative.Pop(l, 1);
                    LuaNative.PushString(l, part);
                    LuaNative.lua_pushvalue(l, -2);
                    LuaNative.lua_rawset(l, -4);
                }
                LuaNative.lua_rotate(l, -2, 1);
                LuaNative.Pop(l, 1);
            }
        }

        /// <summary>Registers a typed library: methods and fields go into t's metatable, chained to baseType's.</summary>
        public void RegisterLib(IntPtr l, string libName, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
        {
            int top = LuaNative.lua_gettop(l);
            CreateTable(l, libName);
            int lib = LuaNative.lua_gettop(l);
            PushMetatable(l, t);
            int mt = LuaNative.lua_gettop(l);
            if (baseType != null)
            {
                PushMetatable(l, baseType);
                LuaNative.lua_setmetatable(l, mt);
            }
            if (regs != null)
            {
                foreach (LuaMethod m in regs)
                {
                    LuaNative.PushString(l, m.name);
                    PushFunction(l, m.func, libName + "." + m.name);
                    LuaNative.lua_rawset(l, mt);
                }
            }
            if (fields != null)
            {
                foreach (LuaField f in fields)
                {
                    LuaNative.PushString(l, f.name);
                    LuaNative.lua_createtable(l, 2, 0);
                    if (f.getter != null)
                    {
                        PushFunction(l, f.getter, libName + "." + f.name);
                        LuaNative.lua_rawseti(l, -2, 1);
                    }
                    if (f.setter != null)
                    {
                        PushFunction(l, f.setter, libName + "." + f.name);
                        LuaNative.lua_rawseti(l, -2, 2);
                    }
                    LuaNative.lua_rawset(l, mt);
                }
            }
            LuaNative.lua_pushvalue(l, mt);
            LuaNative.lua_setmetatable(l, lib);
            LuaNative.lua_settop(l, top);
        }

        /// <summary>Registers a table of static functions under the (dotted) name.</summary>
        public void RegisterLib(IntPtr l, string libName, LuaMethod[] regs)
        {
            int top = LuaNative.lua_gettop(l);
            CreateTable(l, libName);
            int lib = LuaNative.lua_gettop(l);
            foreach (LuaMethod m in regs)
            {
                LuaNative.PushString(l, m.name);
                PushFunction(l, m.func, libName + "." + m.name);
                LuaNative.lua_rawset(l, lib);
            }
            LuaNative.lua_settop(l, top);
        }
    }
}
