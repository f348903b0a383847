using System;

/// <summary>
/// Binds bossData to Lua as "bossData": the kind, table id and count a script reads from a reward
/// slot (read-only), with its base type's members reachable through it.
/// </summary>
public class bossDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ItemType", get_ItemType, null),
			new LuaField("ItemId", get_ItemId, null),
			new LuaField("ItemNum", get_ItemNum, null),
		};
		LuaScriptMgr.RegisterLib(L, "bossData", typeof(bossData), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(bossData));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemType(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((bossData)LuaScriptMgr.GetNetObjectSelf(L, 1, "bossData")).ItemType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemId(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((bossData)LuaScriptMgr.GetNetObjectSelf(L, 1, "bossData")).ItemId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemNum(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((bossData)LuaScriptMgr.GetNetObjectSelf(L, 1, "bossData")).ItemNum);
		return 1;
	}
}
