using System;

/// <summary>
/// Binds RouletteDataDB to Lua as "RouletteDataDB": a wheel item's kind, table id and count (read-only),
/// with its base type's members reachable through it.
/// </summary>
public class RouletteDataDBWrap
{
	public static void Register(IntPtr L)
	{
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ItemType", get_ItemType, null),
			new LuaField("ItemId", get_ItemId, null),
			new LuaField("ItemNum", get_ItemNum, null),
		};
		LuaScriptMgr.RegisterLib(L, "RouletteDataDB", typeof(RouletteDataDB), new LuaMethod[0], fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemType(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((RouletteDataDB)LuaScriptMgr.GetNetObjectSelf(L, 1, "RouletteDataDB")).ItemType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemId(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((RouletteDataDB)LuaScriptMgr.GetNetObjectSelf(L, 1, "RouletteDataDB")).ItemId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemNum(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((RouletteDataDB)LuaScriptMgr.GetNetObjectSelf(L, 1, "RouletteDataDB")).ItemNum);
		return 1;
	}
}
