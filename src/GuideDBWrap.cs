using System;

/// <summary>
/// Binds GuideDB to Lua as "GuideDB": the guide's Id (read-only), which the Lobby's script checks
/// against the guides the player has done, with its base type's members reachable through it.
/// </summary>
public class GuideDBWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, null),
		};
		LuaScriptMgr.RegisterLib(L, "GuideDB", typeof(GuideDB), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(GuideDB));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((GuideDB)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideDB")).Id);
		return 1;
	}
}
