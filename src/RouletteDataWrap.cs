using System;

/// <summary>
/// Binds RouletteData to Lua as "RouletteData": the wheel's items (table rows, read-only) that the roulette panel
/// shows, with its base type's members reachable through it.
/// </summary>
public class RouletteDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Items", get_Items, null),
		};
		LuaScriptMgr.RegisterLib(L, "RouletteData", typeof(RouletteData), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(RouletteData));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Items(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, ((RouletteData)LuaScriptMgr.GetNetObjectSelf(L, 1, "RouletteData")).Items);
		return 1;
	}
}
