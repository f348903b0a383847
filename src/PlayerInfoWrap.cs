using System;

/// <summary>
/// Binds PlayerInfo to Lua as "PlayerInfo": the diamonds the Lua screens show (read-only), with its base
/// type's members reachable through it.
/// </summary>
public class PlayerInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Diamond", get_Diamond, null),
		};
		LuaScriptMgr.RegisterLib(L, "PlayerInfo", typeof(PlayerInfo), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(PlayerInfo));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Diamond(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((PlayerInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerInfo")).Diamond);
		return 1;
	}
}
