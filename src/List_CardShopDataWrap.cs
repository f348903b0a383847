/*
 * Lets Lua walk a card-shop list by index: Count gives the length and get_Item(list, i) gives one
 * entry. Both check argument 1 as a List<CardShopData>, and get_Item pushes the entry itself as an
 * object.
 */
using System;

/// <summary>
/// Binds System.Collections.Generic.List<CardShopData> to Lua as "List_CardShopData": the card shop's goods the
/// shop panel reads (Count, get_Item from 0), with its base type's members reachable through it.
/// </summary>
public class List_CardShopDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("get_Item", get_Item),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { new LuaField("Count", get_Count, null) };
		LuaScriptMgr.RegisterLib(L, "List_CardShopData", typeof(System.Collections.Generic.List<CardShopData>), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(System.Collections.Generic.List<CardShopData>));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		// Exactly two arguments are required: the list and the index.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<CardShopData> list = (System.Collections.Generic.List<CardShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CardShopData>");
		// The Lua number is truncated toward zero, so 1.9 reads index 1. Indices start at 0,
		// unlike Lua tables, and an index outside 0..Count-1 makes List throw
		// ArgumentOutOfRangeException.
		LuaScriptMgr.PushObject(L, list[(int)LuaScriptMgr.GetNumber(L, 2)]);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((System.Collections.Generic.List<CardShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CardShopData>")).Count);
		return 1;
	}
}
