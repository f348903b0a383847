using System;

/// <summary>
/// Binds ItemData to Lua as "ItemData": the item's table id, kind and count that the AdvancedMaterial
/// scene reads (read-only), with its base type's members reachable through it.
/// </summary>
public class ItemDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ItemId", get_ItemId, null),
			new LuaField("Type", get_Type, null),
			new LuaField("Num", get_Num, null),
		};
		LuaScriptMgr.RegisterLib(L, "ItemData", typeof(ItemData), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(ItemData));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemId(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((ItemData)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemData")).ItemId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((ItemData)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemData")).Type);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Num(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((ItemData)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemData")).Num);
		return 1;
	}
}
