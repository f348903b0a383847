// Stand-in for uLua's LuaScriptMgr (global namespace): owns a real Lua 5.4 state (KeraLua's native
// liblua54) and offers the static helpers the generated *Wrap classes call from their callbacks (argument
// checks and reads, the Push family, RegisterLib) plus the instance API the game uses (Start, DoFile,
// per-frame forwarding, Destroy, calling Lua functions by name).
//
// Lua scripts live in <Application.streamingAssetsPath>/lua/<name>.lua; DoFile("Logic/GameManager")
// runs lua/Logic/GameManager.lua and `require` searches the same folder. C# objects are userdata over a
// handle table (see LuaRuntime); numbers come back from Lua as double, integers are pushed as Lua
// integers. Calling Lua from C# (mgr = the game's LuaScriptMgr, from the facade):
//   mgr.CallLuaFunction("Module.Func", args)   // object[] results, null when absent (warning) or on an error (logged)
//   LuaFunction f = mgr.GetLuaFunction("Module.Func"); f.Call(args); f.Dispose();
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using LuaInterface;
using UnityEngine;

public class LuaScriptMgr
{
    public LuaState lua;

    readonly LuaRuntime runtime;
    readonly string luaRoot;
    static bool delegatesRegistered;

    public LuaScriptMgr()
    {
        luaRoot = Application.streamingAssetsPath + "/lua/";
        IntPtr L = LuaNative.luaL_newstate();
        LuaNative.luaL_openlibs(L);
        lua = new LuaState(L);
        // LuaBinder remembers every name it bound (process-wide); a new state must bind them again.
        LuaRuntime.ResetBinder();
        runtime = LuaRuntime.Create(L, luaRoot);
    }

    /// <summary>
    /// Starts the Lua side: registers the delegate factories (DelegateFactory.Register, once per process,
    /// as its table is static). Wrappers themselves bind lazily through LuaBinder when a script names them.
    /// </summary>
    public void Start()
    {
        if (!delegatesRegistered)
        {
            delegatesRegistered = true;
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = asm.GetType("DelegateFactory", false);
                MethodInfo m = t == null ? null : t.GetMethod("Register", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null);
                if (m != null)
                {
                    try
                    {
                        m.Invoke(null, new object[] { lua.L });
                    }
                    catch (TargetInvocationException e)
                    {
                        Debug.LogError("DelegateFactory.Register failed: " + e.InnerException);
                    }
                    break;
                }
            }
        }
    }

    /// <summary>Runs lua/&lt;fileName&gt;.lua; returns the chunk's results, or null when it is missing or fails (logged).</summary>
    public object[] DoFile(string fileName)
    {
        string name = fileName.EndsWith(".lua", StringComparison.Ordinal) ? fileName : fileName + ".lua";
        string path = luaRoot + name;
        if (!File.Exists(path))
        {
            Debug.LogError("Lua file not found: " + path);
            return null;
        }
        return DoBuffer(File.ReadAllBytes(path), "@" + name);
    }

    /// <summary>Runs a chunk of Lua code; returns its results, or null on an error (logged).</summary>
    public object[] DoString(string chunk)
    {
        return DoBuffer(System.Text.Encoding.UTF8.GetBytes(chunk), "=DoString");
    }

    object[] DoBuffer(byte[] code, string chunkName)
    {
        if (runtime.closed)
            return null;
        if (code.Length >= 3 && code[0] == 0xEF && code[1] == 0xBB && code[2] == 0xBF)
        {
            byte[] rest = new byte[code.Length - 3];
            Array.Copy(code, 3, rest, 0, rest.Length);
            code = rest;
        }
        IntPtr L = lua.L;
        int top = LuaNative.lua_gettop(L);
        runtime.PushTraceback(L);
        if (LuaNative.LoadBuffer(L, code, chunkName) != 0 || LuaNative.PCall(L, 0, LuaNative.LUA_MULTRET, top + 1) != 0)
        {
            string err = LuaNative.ToString(L, -1) ?? "Unknown Lua error";
            LuaNative.lua_settop(L, top);
            Debug.LogError(err);
            return null;
        }
        object[] values = new object[LuaNative.lua_gettop(L) - top - 1];
        for (int i = 0; i < values.Length; i++)
            values[i] = GetVarObject(L, top + 2 + i);
        LuaNative.lua_settop(L, top);
        return values;
    }

    /// <summary>The Lua function at the dotted path ("Network.OnSocket"), or null when there is none.</summary>
    public LuaFunction GetLuaFunction(string name)
    {
        if (runtime.closed)
            return null;
        IntPtr L = lua.L;
        int top = LuaNative.lua_gettop(L);
        runtime.PushTraceback(L);
        runtime.PushLookup(L);
        LuaNative.PushString(L, name);
        LuaFunction func = null;
        if (LuaNative.PCall(L, 1, 1, top + 1) != 0)
            Debug.LogError(LuaNative.ToString(L, -1));
        else if (LuaNative.lua_type(L, -1) == (int)LuaTypes.LUA_TFUNCTION)
            func = new LuaFunction(LuaNative.luaL_ref(L, LuaNative.LUA_REGISTRYINDEX), runtime);
        LuaNative.lua_settop(L, top);
        return func;
    }

    /// <summary>
    /// Calls the Lua function at the dotted path with args; returns its results (empty array when it
    /// returns nothing), or null when there is no such function (warning logged) or it failed (error logged).
    /// </summary>
    public object[] CallLuaFunction(string name, params object[] args)
    {
        LuaFunction func = GetLuaFunction(name);
        if (func == null)
        {
            Debug.LogWarning("Lua function " + name + " not exists");
            return null;
        }
        object[] ret = func.Call(args);
        func.Dispose();
        return ret;
    }

    /// <summary>Per frame: calls the global Lua function Update(deltaTime, unscaledDeltaTime) if scripts define one.</summary>
    public void Update()
    {
        CallGlobal("Update", Time.deltaTime, Time.unscaledDeltaTime);
    }

    /// <summary>Calls the global Lua function LateUpdate() if scripts define one.</summary>
    public void LateUpate()
    {
        CallGlobal("LateUpdate");
    }

    /// <summary>Calls the global Lua function FixedUpdate(fixedDeltaTime) if scripts define one.</summary>
    public void FixedUpdate()
    {
        CallGlobal("FixedUpdate", Time.fixedDeltaTime);
    }

    void CallGlobal(string name, params object[] args)
    {
        if (runtime.closed)
            return;
        IntPtr L = lua.L;
        int top = LuaNative.lua_gettop(L);
        runtime.PushTraceback(L);
        runtime.PushPath(L, name);
        if (LuaNative.lua_type(L, -1) == (int)LuaTypes.LUA_TFUNCTION)
        {
            foreach (object arg in args)
                PushVarObject(L, arg);
            if (LuaNative.PCall(L, args.Length, 0, top + 1) != 0)
                Debug.LogError(LuaNative.ToString(L, -1));
        }
        LuaNative.lua_settop(L, top);
    }

    /// <summary>Closes the Lua state (remaining objects are released through __gc).</summary>
    public void Destroy()
    {
        runtime.Close();
    }

    // ================================================================ argument checks and reads

    internal static string LuaTypeName(IntPtr L, int idx)
    {
        switch ((LuaTypes)LuaNative.lua_type(L, idx))
        {
            case LuaTypes.LUA_TNONE: return "no value";
            case LuaTypes.LUA_TNIL: return "nil";
            case LuaTypes.LUA_TBOOLEAN: return "boolean";
            case LuaTypes.LUA_TLIGHTUSERDATA: return "userdata";
            case LuaTypes.LUA_TNUMBER: return "number";
            case LuaTypes.LUA_TSTRING: return "string";
            case LuaTypes.LUA_TTABLE: return "table";
            case LuaTypes.LUA_TFUNCTION: return "function";
            case LuaTypes.LUA_TUSERDATA: return "userdata";
            case LuaTypes.LUA_TTHREAD: return "thread";
        }
        return "?";
    }

    static void TypeError(IntPtr L, int pos, string expected)
    {
        LuaDLL.luaL_error(L, string.Format("bad argument #{0} to '{1}' ({2} expected, got {3})",
            pos, LuaRuntime.CurrentFunction, expected, LuaTypeName(L, pos)));
    }

    /// <summary>Raises a Lua error unless exactly count arguments were passed.</summary>
    public static void CheckArgsCount(IntPtr L, int count)
    {
        int c = LuaNative.lua_gettop(L);
        if (c != count)
            LuaDLL.luaL_error(L, string.Format("no overload for method '{0}' takes '{1}' arguments", LuaRuntime.CurrentFunction, c));
    }

    /// <summary>The C# object of the userdata at pos (the receiver of a method); a Lua error when there is none.</summary>
    public static object GetNetObjectSelf(IntPtr L, int stackPos, string type)
    {
        object obj = GetLuaObject(L, stackPos);
        if (obj == null)
            TypeError(L, stackPos, type);
        return obj;
    }

    /// <summary>As GetNetObjectSelf for engine objects; a destroyed object counts as missing.</summary>
    public static object GetUnityObjectSelf(IntPtr L, int stackPos, string type)
    {
        UnityEngine.Object obj = GetLuaObject(L, stackPos) as UnityEngine.Object;
        if (obj == null)
            TypeError(L, stackPos, type);
        return obj;
    }

    /// <summary>The C# object of the userdata at pos, or null (no error) for anything else.</summary>
    public static object GetLuaObject(IntPtr L, int stackPos)
    {
        LuaRuntime rt = LuaRuntime.Get(L);
        return rt == null ? null : rt.ToObject(L, stackPos);
    }

    public static double GetNumber(IntPtr L, int stackPos)
    {
        bool isNumber;
        double d = LuaNative.ToNumber(L, stackPos, out isNumber);
        if (!isNumber)
            TypeError(L, stackPos, "number");
        return d;
    }

    public static bool GetBoolean(IntPtr L, int stackPos)
    {
        if (LuaNative.lua_type(L, stackPos) != (int)LuaTypes.LUA_TBOOLEAN)
            TypeError(L, stackPos, "boolean");
        return LuaNative.lua_toboolean(L, stackPos) != 0;
    }

    public static string GetString(IntPtr L, int stackPos)
    {
        string str = GetLuaString(L, stackPos);
        if (str == null)
            TypeError(L, stackPos, "string");
        return str;
    }

    /// <summary>Lenient string read: strings, numbers, booleans and objects convert; nil gives null.</summary>
    public static string GetLuaString(IntPtr L, int stackPos)
    {
        switch ((LuaTypes)LuaNative.lua_type(L, stackPos))
        {
            case LuaTypes.LUA_TSTRING:
                return LuaNative.ToString(L, stackPos);
            case LuaTypes.LUA_TNUMBER:
                return LuaDLL.lua_tonumber(L, stackPos).ToString(CultureInfo.InvariantCulture);
            case LuaTypes.LUA_TBOOLEAN:
                return (LuaNative.lua_toboolean(L, stackPos) != 0).ToString();
            case LuaTypes.LUA_TNIL:
            case LuaTypes.LUA_TNONE:
                return null;
            case LuaTypes.LUA_TUSERDATA:
                object obj = GetLuaObject(L, stackPos);
                if (obj != null)
                    return obj.ToString();
                break;
        }
        return LuaTypeName(L, stackPos) + ": 0x" + LuaNative.lua_topointer(L, stackPos).ToString("x");
    }

    /// <summary>The raw bytes of the Lua string at pos (nil gives null).</summary>
    public static LuaStringBuffer GetStringBuffer(IntPtr L, int stackPos)
    {
        LuaTypes t = (LuaTypes)LuaNative.lua_type(L, stackPos);
        if (t == LuaTypes.LUA_TNIL || t == LuaTypes.LUA_TNONE)
            return null;
        if (t != LuaTypes.LUA_TSTRING)
            TypeError(L, stackPos, "string");
        return new LuaStringBuffer(LuaNative.ToBytes(L, stackPos));
    }

    /// <summary>The value at pos as type t: C# objects pushed earlier, numbers, strings, booleans, vectors; nil gives null.</summary>
    public static object GetNetObject(IntPtr L, int stackPos, Type type)
    {
        object value;
        if (!TryGetAs(L, stackPos, type, out value))
            TypeError(L, stackPos, type.Name);
        return value;
    }

    /// <summary>As GetNetObject for engine objects; a destroyed object gives null.</summary>
    public static UnityEngine.Object GetUnityObject(IntPtr L, int stackPos, Type type)
    {
        UnityEngine.Object obj = GetNetObject(L, stackPos, type) as UnityEngine.Object;
        return obj == null ? null : obj;
    }

    public static LuaFunction GetLuaFunction(IntPtr L, int stackPos)
    {
        return ToLuaFunction(L, stackPos);
    }

    public static LuaFunction ToLuaFunction(IntPtr L, int stackPos)
    {
        LuaTypes t = (LuaTypes)LuaNative.lua_type(L, stackPos);
        if (t == LuaTypes.LUA_TNIL || t == LuaTypes.LUA_TNONE)
            return null;
        if (t != LuaTypes.LUA_TFUNCTION)
            TypeError(L, stackPos, "function");
        LuaNative.lua_pushvalue(L, stackPos);
        return new LuaFunction(LuaNative.luaL_ref(L, LuaNative.LUA_REGISTRYINDEX), LuaRuntime.Get(L));
    }

    /// <summary>A T[] from a Lua table (elements 1..n) or from a C# array pushed earlier; nil gives null.</summary>
    public static T[] GetArrayObject<T>(IntPtr L, int stackPos)
    {
        return (T[])GetArray(L, stackPos, typeof(T));
    }

    public static T[] GetArrayNumber<T>(IntPtr L, int stackPos)
    {
        return (T[])GetArray(L, stackPos, typeof(T));
    }

    public static string[] GetArrayString(IntPtr L, int stackPos)
    {
        return (string[])GetArray(L, stackPos, typeof(string));
    }

    static Array GetArray(IntPtr L, int stackPos, Type elementType)
    {
        LuaTypes t = (LuaTypes)LuaNative.lua_type(L, stackPos);
        if (t == LuaTypes.LUA_TNIL || t == LuaTypes.LUA_TNONE)
            return null;
        if (t == LuaTypes.LUA_TTABLE)
        {
            int pos = LuaNative.lua_absindex(L, stackPos);
            int n = (int)LuaNative.lua_rawlen(L, pos);
            Array arr = Array.CreateInstance(elementType, n);
            for (int i = 0; i < n; i++)
            {
                LuaNative.lua_rawgeti(L, pos, i + 1);
                object value;
                bool ok = TryGetAs(L, -1, elementType, out value);
                LuaNative.Pop(L, 1);
                if (!ok)
                    LuaDLL.luaL_error(L, string.Format("bad argument #{0} to '{1}' (array of {2} expected, element {3} is not)",
                        stackPos, LuaRuntime.CurrentFunction, elementType.Name, i + 1));
                arr.SetValue(value, i);
            }
            return arr;
        }
        Array a = GetLuaObject(L, stackPos) as Array;
        if (a == null || !elementType.IsAssignableFrom(a.GetType().GetElementType()))
            TypeError(L, stackPos, elementType.Name + "[]");
        if (a.GetType().GetElementType() != elementType)
        {
            Array copy = Array.CreateInstance(elementType, a.Length);
            Array.Copy(a, copy, a.Length);
            return copy;
        }
        return a;
    }

    /// <summary>count values from stackPos on, each by its Lua type (numbers as double).</summary>
    public static object[] GetParamsObject(IntPtr L, int stackPos, int count)
    {
        object[] list = new object[count < 0 ? 0 : count];
        for (int i = 0; i < list.Length; i++)
            list[i] = GetVarObject(L, stackPos + i);
        return list;
    }

    /// <summary>True when the values from begin on match the types (picks an overload; reads nothing off).</summary>
    public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
    {
        for (int i = 0; i < types.Length; i++)
        {
            if (!CheckType(L, types[i], begin + i))
                return false;
        }
        return true;
    }

    public static bool CheckParamsType(IntPtr L, Type t, int begin, int count)
    {
        for (int i = 0; i < count; i++)
        {
            if (!CheckType(L, t, begin + i))
                return false;
        }
        return true;
    }

    static bool CheckType(IntPtr L, Type t, int pos)
    {
        if (t == typeof(object))
            return true;
        switch ((LuaTypes)LuaNative.lua_type(L, pos))
        {
            case LuaTypes.LUA_TNIL:
                return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
            case LuaTypes.LUA_TNUMBER:
                return IsNumeric(t) || t.IsEnum;
            case LuaTypes.LUA_TSTRING:
                return t == typeof(string);
            case LuaTypes.LUA_TBOOLEAN:
                return t == typeof(bool);
            case LuaTypes.LUA_TFUNCTION:
                return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
            case LuaTypes.LUA_TTABLE:
                return t.IsArray || t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Color);
            case LuaTypes.LUA_TUSERDATA:
                object obj = GetLuaObject(L, pos);
                return obj != null && t.IsInstanceOfType(obj);
            case LuaTypes.LUA_TLIGHTUSERDATA:
                return t == typeof(IntPtr);
        }
        return false;
    }

    static bool IsNumeric(Type t)
    {
        return t == typeof(int) || t == typeof(float) || t == typeof(double) || t == typeof(long) ||
               t == typeof(uint) || t == typeof(short) || t == typeof(ushort) || t == typeof(byte) ||
               t == typeof(sbyte) || t == typeof(ulong) || t == typeof(decimal) || t == typeof(char);
    }

    /// <summary>Converts the value at pos to type t; false when it can't be one.</summary>
    static System.Reflection.MethodInfo createDelegate;

    /// <summary>DelegateFactory.CreateDelegate(t, func) of the game assembly (found by reflection, as LuaBinder is).</summary>
    static object CreateDelegate(Type t, LuaFunction func)
    {
        if (createDelegate == null)
        {
            foreach (System.Reflection.Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type factory = asm.GetType("DelegateFactory", false);
                if (factory != null)
                {
                    createDelegate = factory.GetMethod("CreateDelegate");
                    break;
                }
            }
        }
        try
        {
            return createDelegate.Invoke(null, new object[] { t, func });
        }
        catch (System.Reflection.TargetInvocationException e)
        {
            throw new LuaException(e.InnerException.Message);
        }
    }

    static bool TryGetAs(IntPtr L, int pos, Type t, out object value)
    {
        value = null;
        LuaTypes lt = (LuaTypes)LuaNative.lua_type(L, pos);
        if (lt == LuaTypes.LUA_TNIL || lt == LuaTypes.LUA_TNONE)
            return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
        if (t == typeof(object))
        {
            value = GetVarObject(L, pos);
            return true;
        }
        Type u = Nullable.GetUnderlyingType(t) ?? t;
        switch (lt)
        {
            case LuaTypes.LUA_TUSERDATA:
                value = GetLuaObject(L, pos);
                return value != null && t.IsInstanceOfType(value);
            case LuaTypes.LUA_TNUMBER:
                double d = LuaDLL.lua_tonumber(L, pos);
                if (u.IsEnum)
                {
                    value = Enum.ToObject(u, (long)d);
                    return true;
                }
                if (IsNumeric(u))
                {
                    value = Convert.ChangeType(d, u, CultureInfo.InvariantCulture);
                    return true;
                }
                return false;
            case LuaTypes.LUA_TSTRING:
                if (!t.IsAssignableFrom(typeof(string)))
                    return false;
                value = LuaNative.ToString(L, pos);
                return true;
            case LuaTypes.LUA_TBOOLEAN:
                if (u != typeof(bool))
                    return false;
                value = LuaNative.lua_toboolean(L, pos) != 0;
                return true;
            case LuaTypes.LUA_TFUNCTION:
                if (t == typeof(LuaFunction))
                {
                    value = ToLuaFunction(L, pos);
                    return true;
                }
                if (!typeof(Delegate).IsAssignableFrom(t))
                    return false;
                // A function where a delegate is asked becomes one through the game's DelegateFactory.
                value = CreateDelegate(t, ToLuaFunction(L, pos));
                return true;
            case LuaTypes.LUA_TTABLE:
                if (u == typeof(Vector3))
                {
                    value = new Vector3(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z"));
                    return true;
                }
                if (u == typeof(Vector2))
                {
                    value = new Vector2(Field(L, pos, "x"), Field(L, pos, "y"));
                    return true;
                }
                if (u == typeof(Color))
                {
                    value = new Color(Field(L, pos, "r"), Field(L, pos, "g"), Field(L, pos, "b"), Field(L, pos, "a"));
                    return true;
                }
                if (t.IsArray)
                {
                    value = GetArray(L, pos, t.GetElementType());
                    return true;
                }
                return false;
        }
        return false;
    }

    static float Field(IntPtr L, int table, string name)
    {
        int pos = LuaNative.lua_absindex(L, table);
        LuaNative.PushString(L, name);
        LuaNative.lua_rawget(L, pos);
        float f = (float)LuaDLL.lua_tonumber(L, -1);
        LuaNative.Pop(L, 1);
        return f;
    }

    /// <summary>
    /// The value at pos by its Lua type: nil null, an integer int (long when it doesn't fit), any other number
    /// double, string, bool, C# object, LuaFunction; tables null. Callers cast a script's integer result with (int).
    /// </summary>
    internal static object GetVarObject(IntPtr L, int stackPos)
    {
        switch ((LuaTypes)LuaNative.lua_type(L, stackPos))
        {
            case LuaTypes.LUA_TNUMBER:
                if (LuaNative.lua_isinteger(L, stackPos) != 0)
                {
                    long n = LuaNative.ToInteger(L, stackPos);
                    return n >= int.MinValue && n <= int.MaxValue ? (object)(int)n : n;
                }
                return LuaDLL.lua_tonumber(L, stackPos);
            case LuaTypes.LUA_TSTRING:
                return LuaNative.ToString(L, stackPos);
            case LuaTypes.LUA_TBOOLEAN:
                return LuaNative.lua_toboolean(L, stackPos) != 0;
            case LuaTypes.LUA_TUSERDATA:
                return GetLuaObject(L, stackPos);
            case LuaTypes.LUA_TFUNCTION:
                return ToLuaFunction(L, stackPos);
        }
        return null;
    }

    // ================================================================ pushing values

    /// <summary>Pushes o as userdata with the metatable registered for its type (null, or a destroyed engine object, pushes nil).</summary>
    public static void PushObject(IntPtr L, object o)
    {
        if (o == null || (o is UnityEngine.Object && (UnityEngine.Object)o == null))
        {
            LuaNative.lua_pushnil(L);
            return;
        }
        LuaRuntime.Get(L).PushObject(L, o, null);
    }

    /// <summary>Pushes o according to its runtime type: numbers, strings, booleans and vectors as Lua values, the rest as userdata.</summary>
    public static void PushVarObject(IntPtr L, object o)
    {
        if (o == null)
        {
            LuaNative.lua_pushnil(L);
            return;
        }
        switch (o)
        {
            case string s: LuaNative.PushString(L, s); return;
            case bool b: LuaNative.lua_pushboolean(L, b ? 1 : 0); return;
            case int i: LuaNative.lua_pushinteger(L, i); return;
            case long l: LuaNative.lua_pushinteger(L, l); return;
            case uint ui: LuaNative.lua_pushinteger(L, ui); return;
            case short sh: LuaNative.lua_pushinteger(L, sh); return;
            case ushort us: LuaNative.lua_pushinteger(L, us); return;
            case byte by: LuaNative.lua_pushinteger(L, by); return;
            case sbyte sb: LuaNative.lua_pushinteger(L, sb); return;
            case char c: LuaNative.lua_pushinteger(L, c); return;
            case ulong ul: LuaNative.lua_pushnumber(L, ul); return;
            case float f: LuaNative.lua_pushnumber(L, f); return;
            case double d: LuaNative.lua_pushnumber(L, d); return;
            case decimal m: LuaNative.lua_pushnumber(L, (double)m); return;
            case Vector2 v2: Push(L, v2); return;
            case Vector3 v3: Push(L, v3); return;
            case Color col: Push(L, col); return;
            case LuaFunction func:
                func.runtime.PushRef(L, func.reference);
                return;
            case LuaStringBuffer sbuf:
                LuaNative.PushBytes(L, sbuf.buffer, sbuf.buffer.Length);
                return;
            case IEnumerator it when !(o is UnityEngine.Object) && !(o is Array):
                Push(L, it);
                return;
        }
        PushObject(L, o);
    }

    public static void PushArray(IntPtr L, Array array)
    {
        PushObject(L, array);
    }

    public static void Push(IntPtr L, object o)
    {
        PushVarObject(L, o);
    }

    public static void Push(IntPtr L, Type o)
    {
        PushObject(L, o);
    }

    public static void Push(IntPtr L, Delegate o)
    {
        PushObject(L, o);
    }

    /// <summary>Pushes an iterator as userdata with the IEnumerator metatable (MoveNext/Current from its wrapper).</summary>
    public static void Push(IntPtr L, IEnumerator o)
    {
        if (o == null)
            LuaNative.lua_pushnil(L);
        else
            LuaRuntime.Get(L).PushObject(L, o, typeof(IEnumerator));
    }

    public static void Push(IntPtr L, UnityEngine.Object obj)
    {
        PushObject(L, obj);
    }

    public static void Push(IntPtr L, Enum e)
    {
        PushObject(L, e);
    }

    public static void Push(IntPtr L, int n)
    {
        LuaNative.lua_pushinteger(L, n);
    }

    public static void Push(IntPtr L, long n)
    {
        LuaNative.lua_pushinteger(L, n);
    }

    public static void Push(IntPtr L, float n)
    {
        LuaNative.lua_pushnumber(L, n);
    }

    public static void Push(IntPtr L, double n)
    {
        LuaNative.lua_pushnumber(L, n);
    }

    public static void Push(IntPtr L, bool b)
    {
        LuaNative.lua_pushboolean(L, b ? 1 : 0);
    }

    public static void Push(IntPtr L, string str)
    {
        LuaNative.PushString(L, str);
    }

    /// <summary>Vectors and colours go to Lua as plain tables {x=,y=(,z=)} / {r=,g=,b=,a=}.</summary>
    public static void Push(IntPtr L, Vector2 v)
    {
        LuaNative.lua_createtable(L, 0, 2);
        SetField(L, "x", v.x);
        SetField(L, "y", v.y);
    }

    public static void Push(IntPtr L, Vector3 v)
    {
        LuaNative.lua_createtable(L, 0, 3);
        SetField(L, "x", v.x);
        SetField(L, "y", v.y);
        SetField(L, "z", v.z);
    }

    public static void Push(IntPtr L, Color c)
    {
        LuaNative.lua_createtable(L, 0, 4);
        SetField(L, "r", c.r);
        SetField(L, "g", c.g);
        SetField(L, "b", c.b);
        SetField(L, "a", c.a);
    }

    static void SetField(IntPtr L, string name, float value)
    {
        LuaNative.PushString(L, name);
        LuaNative.lua_pushnumber(L, value);
        LuaNative.lua_rawset(L, -3);
    }

    // ================================================================ registration

    /// <summary>
    /// Registers type t under the (dotted) global libName: methods (incl. "New", "GetClassType" and
    /// metamethods such as "__eq") and fields (getter/setter; a null setter makes assignment a
    /// "read-only" Lua error). Members of baseType are reached through its metatable (bound lazily).
    /// </summary>
    public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
    {
        LuaRuntime.Get(L).RegisterLib(L, libName, t, regs, fields, baseType);
    }

    /// <summary>Registers a table of static functions under the (dotted) global libName.</summary>
    public static void RegisterLib(IntPtr L, string libName, LuaMethod[] regs)
    {
        LuaRuntime.Get(L).RegisterLib(L, libName, regs);
    }
}
