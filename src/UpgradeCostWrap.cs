using System;

/// <summary>
/// Binds UpgradeCost to Lua as "UpgradeCost": the gold of the level (Cost) that the technology scene
/// reads (read-only), with its base type's members reachable through it.
/// </summary>
public class UpgradeCostWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Cost", get_Cost, null),
		};
		LuaScriptMgr.RegisterLib(L, "UpgradeCost", typeof(UpgradeCost), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UpgradeCost));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Cost(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((UpgradeCost)LuaScriptMgr.GetNetObjectSelf(L, 1, "UpgradeCost")).Cost);
		return 1;
	}
}
