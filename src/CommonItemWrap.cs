/*
 * Lets Lua scripts create CommonItem objects and read or assign their three integer fields,
 * through callbacks registered with LuaScriptMgr.RegisterLib.
 */
using System;

/// <summary>
/// Binds CommonItem to Lua as "CommonItem": the kind, table id and count a script reads from an
/// item, or sets on one it makes (New, e.g. the card shop's goods handed to LuaHelper.CardShopCommonItem),
/// with its base type's members reachable through it.
/// </summary>
public class CommonItemWrap
{
	public static void Register(IntPtr L)
	{
		// New builds an empty item. GetClassType hands back the System.Type itself rather than an
		// instance.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateCommonItem),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Type", get_Type, set_Type),
			new LuaField("KeyId", get_KeyId, set_KeyId),
			new LuaField("Num", get_Num, set_Num),
		};
		LuaScriptMgr.RegisterLib(L, "CommonItem", typeof(CommonItem), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateCommonItem(IntPtr L)
	{
		// New takes no arguments, and CheckArgsCount(L, 0) rejects a call that carries any. The
		// fields are filled afterwards by assignment.
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaScriptMgr.PushObject(L, new CommonItem());
		return 1;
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

	/// <summary>
	/// In an assignment the new value is read from stack slot 3, after the object in slot 1. The
	/// Lua number comes in as a double and the int cast truncates toward zero, so 7.9 stores 7 and
	/// -2.5 stores -2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Type(IntPtr L)
	{
		((CommonItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "CommonItem")).Type = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 tells Lua the setter pushed no results.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_KeyId(IntPtr L)
	{
		((CommonItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "CommonItem")).KeyId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Num(IntPtr L)
	{
		((CommonItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "CommonItem")).Num = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
