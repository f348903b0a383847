using System;

/// <summary>
/// Binds CommonItem to Lua as "CommonItem": the kind, table id and count a script reads from an
/// item (read-only), with its base type's members reachable through it.
/// </summary>
public class CommonItemWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Type", get_Type, null),
			new LuaField("KeyId", get_KeyId, null),
			new LuaField("Num", get_Num, null),
		};
		LuaScriptMgr.RegisterLib(L, "CommonItem", typeof(CommonItem), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(CommonItem));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((CommonItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "CommonItem")).Type);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_KeyId(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((CommonItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "CommonItem")).KeyId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Num(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((CommonItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "CommonItem")).Num);
		return 1;
	}
}
