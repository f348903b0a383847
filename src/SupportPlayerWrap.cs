using System;

/// <summary>
/// Binds SupportPlayer to Lua as "SupportPlayer": the player id of the chosen helper (read-only),
/// which the BattlePrepare scene's script hands to the battle.
/// </summary>
public class SupportPlayerWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("playerID", get_playerID, null),
		};
		LuaScriptMgr.RegisterLib(L, "SupportPlayer", typeof(SupportPlayer), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(SupportPlayer));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_playerID(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((SupportPlayer)LuaScriptMgr.GetNetObjectSelf(L, 1, "SupportPlayer")).playerID);
		return 1;
	}
}
