/*
 * Registers RewardInfo with Lua: GetClassType and three read-only fields. Each getter takes the
 * object at stack slot 1 and raises a Lua error if there is none. Otherwise it pushes the field's
 * value and returns 1.
 */
using System;

/// <summary>
/// Binds RewardInfo to Lua as "RewardInfo": the item of a day's login reward, which the login reward
/// panel's script hands to its day cell, with its base type's members reachable through it.
/// </summary>
public class RewardInfoWrap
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
		LuaScriptMgr.RegisterLib(L, "RewardInfo", typeof(RewardInfo), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(RewardInfo));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardInfo obj = (RewardInfo)o;

		// When slot 1 holds no RewardInfo, the error text depends on what is there: a table gets
		// the unknown member message, and anything else, such as nil, gets the index-on-nil
		// message.
		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ItemType");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ItemType on a nil value");
		}

		// Pushes the value and returns 1, the number of results left for Lua.
		LuaScriptMgr.Push(L, obj.ItemType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemId(IntPtr L)
	{
		// Same lookup and error handling as get_ItemType, for ItemId.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardInfo obj = (RewardInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ItemId");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ItemId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ItemId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemNum(IntPtr L)
	{
		// Same lookup and error handling as get_ItemType, for ItemNum.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardInfo obj = (RewardInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ItemNum");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ItemNum on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ItemNum);
		return 1;
	}
}
