using System;
using System.Collections;

/// <summary>
/// Binds System.Collections.Hashtable to Lua as "Hashtable": get_Item, the value of a key (e.g. the
/// player menu's Id, PlayerName and Level that a rank row hands in), with its base type's members
/// reachable through it.
/// </summary>
public class HashtableWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("get_Item", get_Item),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "Hashtable", typeof(Hashtable), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Hashtable));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Hashtable table = (Hashtable)LuaScriptMgr.GetNetObjectSelf(L, 1, "Hashtable");
		LuaScriptMgr.PushVarObject(L, table[LuaScriptMgr.GetLuaString(L, 2)]);
		return 1;
	}
}
