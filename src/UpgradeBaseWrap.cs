using System;

/// <summary>
/// Binds UpgradeBase to Lua as "UpgradeBase": the option (Id) and its text (Desc) that the technology
/// scene reads (read-only), with its base type's members reachable through it.
/// </summary>
public class UpgradeBaseWrap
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
			new LuaField("Desc", get_Desc, null),
		};
		LuaScriptMgr.RegisterLib(L, "UpgradeBase", typeof(UpgradeBase), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UpgradeBase));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((UpgradeBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "UpgradeBase")).Id);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Desc(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((UpgradeBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "UpgradeBase")).Desc);
		return 1;
	}
}
