/*
 * Exposes a mail's id and attachment fields to Lua as read-only properties. Each getter checks
 * argument 1 as a MailData, pushes one field and returns 1, the number of values handed back to
 * Lua.
 */
using System;

/// <summary>
/// Binds MailData to Lua as "MailData": the id and the attachment (item type, item id, number) the
/// mail panel reads (read-only), with its base type's members reachable through it.
/// </summary>
public class MailDataWrap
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
			new LuaField("ItemType", get_ItemType, null),
			new LuaField("ItemId", get_ItemId, null),
			new LuaField("Num", get_Num, null),
		};
		// GetClassType is the only method. The four fields have null setters, so no writes from
		// Lua are bound.
		LuaScriptMgr.RegisterLib(L, "MailData", typeof(MailData), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(MailData));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		// A receiver that is not a MailData fails inside the checked self lookup before any field
		// is read.
		LuaScriptMgr.Push(L, ((MailData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MailData")).Id);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemType(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((MailData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MailData")).ItemType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemId(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((MailData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MailData")).ItemId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Num(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((MailData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MailData")).Num);
		return 1;
	}
}
