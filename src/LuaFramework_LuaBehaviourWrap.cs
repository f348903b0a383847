/*
 * Exposes LuaFramework.LuaBehaviour to Lua. Register builds tables of named callbacks and hands
 * them to LuaScriptMgr.RegisterLib under the name "LuaFramework.LuaBehaviour". Each callback reads
 * its arguments from the Lua stack, takes the receiving object from index 1 via GetSelf, calls the
 * matching member, pushes any result and returns how many values it pushed. Methods with overloads
 * pick one by the stack size from lua_gettop and raise a Lua error for any other count. The only
 * state kept here is the cached classType.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class LuaFramework_LuaBehaviourWrap
{
    public LuaFramework_LuaBehaviourWrap()
    {
    }

    /// <summary>
    /// Cached once and pushed by GetClassType, so Lua gets the same Type object on every call.
    /// </summary>
    private static Type classType = typeof(LuaFramework.LuaBehaviour);

    public static void Register(IntPtr L)
    {
        // Each entry maps a Lua-visible name to its callback. "New" is bound to a callback that
        // only raises an error, and "__eq" installs the equality metamethod.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("OnInit", new LuaCSFunction(OnInit)),
            new LuaMethod("GetGameObject", new LuaCSFunction(GetGameObject)),
            new LuaMethod("GetSharedGameObject", new LuaCSFunction(GetSharedGameObject)),
            new LuaMethod("AddClick", new LuaCSFunction(AddClick)),
            new LuaMethod("ClearClick", new LuaCSFunction(ClearClick)),
            new LuaMethod("AddMessage", new LuaCSFunction(AddMessage)),
            new LuaMethod("RemoveMessage", new LuaCSFunction(RemoveMessage)),
            new LuaMethod("AddOnSocket", new LuaCSFunction(AddOnSocket)),
            new LuaMethod("RemoveOnSocket", new LuaCSFunction(RemoveOnSocket)),
            new LuaMethod("OnMessage", new LuaCSFunction(OnMessage)),
            new LuaMethod("ClearMessage", new LuaCSFunction(ClearMessage)),
            new LuaMethod("AddTimer", new LuaCSFunction(AddTimer)),
            new LuaMethod("ClearTimers", new LuaCSFunction(ClearTimers)),
            new LuaMethod("GetLang", new LuaCSFunction(GetLang)),
            new LuaMethod("New", new LuaCSFunction(_CreateLuaFramework_LuaBehaviour)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        // The field is static on LuaBehaviour, so its getter and setter never call GetSelf.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("m_PrefabNameToResName", new LuaCSFunction(get_m_PrefabNameToResName), new LuaCSFunction(set_m_PrefabNameToResName)),
        };

        LuaScriptMgr.RegisterLib(L, "LuaFramework.LuaBehaviour", typeof(LuaFramework.LuaBehaviour), methods, fields, typeof(View));
    }

    private static LuaFramework.LuaBehaviour GetSelf(IntPtr L)
    {
        // The object sits at index 1, as with Lua colon-call syntax obj:Method(...), so every
        // callback reads its real arguments from index 2 onward.
        return (LuaFramework.LuaBehaviour)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.LuaBehaviour");
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateLuaFramework_LuaBehaviour(IntPtr L)
    {
        // luaL_error raises a Lua error and does not return normally; the return below is there
        // only to satisfy the C# signature.
        LuaDLL.luaL_error(L, "LuaFramework.LuaBehaviour class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        // The return value follows the Lua C function convention and counts the values pushed onto
        // the stack, here one.
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_PrefabNameToResName(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, LuaFramework.LuaBehaviour.m_PrefabNameToResName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_PrefabNameToResName(IntPtr L)
    {
        // Field assignment arrives with object, key and value on the stack, so the new dictionary
        // is read from index 3.
        object value = LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<string, string>));
        LuaFramework.LuaBehaviour.m_PrefabNameToResName = (Dictionary<string, string>)value;
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnInit(IntPtr L)
    {
        // The argument count includes self. For example, obj:OnInit("Panel", "res") gives 3 and
        // takes the two-string overload, while obj:OnInit("Panel", bundle, "PanelPrefab") gives 4
        // and takes the AssetBundle overload.
        int count = LuaDLL.lua_gettop(L);

        if (count == 3)
        {
            LuaFramework.LuaBehaviour self = GetSelf(L);
            string name = LuaScriptMgr.GetLuaString(L, 2);
            string resName = LuaScriptMgr.GetLuaString(L, 3);
            self.OnInit(name, resName);
            return 0;
        }

        if (count == 4)
        {
            LuaFramework.LuaBehaviour self = GetSelf(L);
            string name = LuaScriptMgr.GetLuaString(L, 2);
            // GetUnityObject is cast through object before it is narrowed to AssetBundle.
            AssetBundle bundle = (AssetBundle)(object)LuaScriptMgr.GetUnityObject(L, 3, typeof(AssetBundle));
            string prefabName = LuaScriptMgr.GetLuaString(L, 4);
            self.OnInit(name, bundle, prefabName);
            return 0;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: LuaFramework.LuaBehaviour.OnInit");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetGameObject(IntPtr L)
    {
        // CheckArgsCount requires exactly this many stack values, self included, so
        // obj:GetGameObject("key") passes with 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        LuaFramework.LuaBehaviour self = GetSelf(L);
        string key = LuaScriptMgr.GetLuaString(L, 2);
        GameObject result = self.GetGameObject(key);
        // The cast to UnityEngine.Object selects the Push overload for Unity objects.
        LuaScriptMgr.Push(L, (UnityEngine.Object)result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetSharedGameObject(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        LuaFramework.LuaBehaviour self = GetSelf(L);
        string key = LuaScriptMgr.GetLuaString(L, 2);
        GameObject result = self.GetSharedGameObject(key);
        LuaScriptMgr.Push(L, (UnityEngine.Object)result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AddClick(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        LuaFramework.LuaBehaviour self = GetSelf(L);
        GameObject go = (GameObject)(object)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
        // The Lua function is handed to the behaviour as a LuaFunction reference so it can be
        // called back later on click.
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
        self.AddClick(go, func);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ClearClick(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        GetSelf(L).ClearClick();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AddMessage(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        LuaFramework.LuaBehaviour self = GetSelf(L);
        string name = LuaScriptMgr.GetLuaString(L, 2);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
        self.AddMessage(name, func);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RemoveMessage(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        LuaFramework.LuaBehaviour self = GetSelf(L);
        string name = LuaScriptMgr.GetLuaString(L, 2);
        self.RemoveMessage(name);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AddOnSocket(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        LuaFramework.LuaBehaviour self = GetSelf(L);
        string name = LuaScriptMgr.GetLuaString(L, 2);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
        self.AddOnSocket(name, func);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RemoveOnSocket(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        LuaFramework.LuaBehaviour self = GetSelf(L);
        string name = LuaScriptMgr.GetLuaString(L, 2);
        self.RemoveOnSocket(name);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnMessage(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        LuaFramework.LuaBehaviour self = GetSelf(L);
        // The packet is fetched as a plain .NET object and cast to IMessage.
        IMessage packet = (IMessage)LuaScriptMgr.GetNetObject(L, 2, typeof(IMessage));
        self.OnMessage(packet);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ClearMessage(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        GetSelf(L).ClearMessage();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AddTimer(IntPtr L)
    {
        // With 3 values the call is AddTimer(interval, func); with 4 it is AddTimer(interval,
        // loop, func). Lua numbers come back as double and are narrowed: a loop of 2.9 becomes 2,
        // because the C# int cast truncates toward zero.
        int count = LuaDLL.lua_gettop(L);

        if (count == 3)
        {
            LuaFramework.LuaBehaviour self = GetSelf(L);
            float interval = (float)LuaScriptMgr.GetNumber(L, 2);
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            self.AddTimer(interval, func);
            return 0;
        }

        if (count == 4)
        {
            LuaFramework.LuaBehaviour self = GetSelf(L);
            float interval = (float)LuaScriptMgr.GetNumber(L, 2);
            int loop = (int)LuaScriptMgr.GetNumber(L, 3);
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
            self.AddTimer(interval, loop, func);
            return 0;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: LuaFramework.LuaBehaviour.AddTimer");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ClearTimers(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        GetSelf(L).ClearTimers();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetLang(IntPtr L)
    {
        // A count of exactly 2 means a lookup by key alone. Larger counts take the variadic
        // overload, where everything after the key is a format argument.
        int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
            LuaFramework.LuaBehaviour self = GetSelf(L);
            string key = LuaScriptMgr.GetLuaString(L, 2);
            LuaScriptMgr.Push(L, self.GetLang(key));
            return 1;
        }

        // CheckTypes checks that indices 1 and 2 hold a LuaBehaviour and a string, and
        // CheckParamsType checks the count-2 trailing values from index 3. For obj:GetLang("k", 1,
        // "a"), count is 4 and args gets the 2 values at indices 3 and 4.
        bool typesMatch = LuaScriptMgr.CheckTypes(L, 1, typeof(LuaFramework.LuaBehaviour), typeof(string));
        if (typesMatch && LuaScriptMgr.CheckParamsType(L, typeof(object), 3, count - 2))
        {
            LuaFramework.LuaBehaviour self = GetSelf(L);
            string key = LuaScriptMgr.GetString(L, 2);
            object[] args = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
            LuaScriptMgr.Push(L, self.GetLang(key, args));
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: LuaFramework.LuaBehaviour.GetLang");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as casts turn any non-Unity value into null, so two such values compare equal. The
        // == uses UnityEngine.Object's overloaded equality rather than plain reference equality.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        LuaScriptMgr.Push(L, left == right);
        return 1;
    }
}
