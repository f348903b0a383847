/*
 * Exposes seven CardShopData values to Lua scripts through getter callbacks that Register hands to
 * LuaScriptMgr.RegisterLib. Each getter takes its object from stack slot 1 and pushes exactly one
 * value back.
 */
using System;

/// <summary>
/// Binds CardShopData to Lua as "CardShopData": a card-shop goods' id, what it gives, its price and whether it was
/// bought (read-only), with its base type's members reachable through it.
/// </summary>
public class CardShopDataWrap
{
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name scripts use with a getter and a null setter. The string is the
		// Lua-side key and is separate from the C# property the getter reads, so renaming one
		// leaves the other unchanged.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, null),
			new LuaField("ItemType", get_ItemType, null),
			new LuaField("ItemId", get_ItemId, null),
			new LuaField("ItemNum", get_ItemNum, null),
			new LuaField("CostType", get_CostType, null),
			new LuaField("CostNum", get_CostNum, null),
			new LuaField("State", get_State, null),
		};
		// The empty method array means this registration gives scripts no New to build a
		// CardShopData, so the values come from objects created on the C# side.
		LuaScriptMgr.RegisterLib(L, "CardShopData", typeof(CardShopData), new LuaMethod[0], fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the getter as a callback that native Lua code calls into, which
	/// ahead-of-time compiled builds need for static methods used as function pointers. Returning 1
	/// tells Lua that one value was pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((CardShopData)LuaScriptMgr.GetNetObjectSelf(L, 1, "CardShopData")).Id);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemType(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((CardShopData)LuaScriptMgr.GetNetObjectSelf(L, 1, "CardShopData")).ItemType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemId(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((CardShopData)LuaScriptMgr.GetNetObjectSelf(L, 1, "CardShopData")).ItemId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemNum(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((CardShopData)LuaScriptMgr.GetNetObjectSelf(L, 1, "CardShopData")).ItemNum);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CostType(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((CardShopData)LuaScriptMgr.GetNetObjectSelf(L, 1, "CardShopData")).CostType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CostNum(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((CardShopData)LuaScriptMgr.GetNetObjectSelf(L, 1, "CardShopData")).CostNum);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_State(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((CardShopData)LuaScriptMgr.GetNetObjectSelf(L, 1, "CardShopData")).State);
		return 1;
	}
}
