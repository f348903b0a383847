using System;

/// <summary>
/// Binds ArenaItemBuy to Lua as "ArenaItemBuy". No shipped script calls its members, so the type itself is registered, with
/// its base type's members reachable through it.
/// </summary>
public class ArenaItemBuyWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "ArenaItemBuy", typeof(ArenaItemBuy), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(ArenaItemBuy));
		return 1;
	}
}
