using System;

/// <summary>
/// Binds UnityEngine.Component to Lua as "Component": the gameObject the screens' scripts bind clicks on and GetComponent by type
/// name (a label to show a text), with its base type's members reachable through it.
/// </summary>
public class ComponentWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetComponent", GetComponent),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("gameObject", get_gameObject, null),
		};
		LuaScriptMgr.RegisterLib(L, "Component", typeof(UnityEngine.Component), regs, fields, typeof(UnityEngine.Object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.Component));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_gameObject(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Component obj = (UnityEngine.Component)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name gameObject");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index gameObject on a nil value");
		}

		LuaScriptMgr.Push(L, (UnityEngine.Object)obj.gameObject);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetComponent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Component obj = (UnityEngine.Component)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Component");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Component o = obj.GetComponent(arg0);
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}
}
