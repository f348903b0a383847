/*
 * Exposes ArenaShopData to Lua scripts as a library named "ArenaShopData", with a zero-argument
 * constructor, two methods that take a NetArenaShopData, a class-type query, and read and write
 * access to seven integer properties. Register builds tables of callbacks and hands them to
 * LuaScriptMgr.RegisterLib, so it must run on a Lua state before a script uses that name. Each
 * callback reads its arguments from the Lua stack given by L and works on the ArenaShopData in
 * slot 1 when there is one. Each callback returns the number of values it pushed back for the
 * script.
 */
using System;
using LuaInterface;

public class ArenaShopDataWrap
{
	public ArenaShopDataWrap()
	{
	}

	/// <summary>
	/// Type pushed to Lua by GetClassType, set once when the wrapper class is first used.
	/// </summary>
	private static Type classType = typeof(ArenaShopData);

	public static void Register(IntPtr L)
	{
		// Method names as scripts see them; "New" is bound to _CreateArenaShopData rather than to
		// a method of that name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Create", new LuaCSFunction(ArenaShopDataWrap.Create)),
			new LuaMethod("Init", new LuaCSFunction(ArenaShopDataWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(ArenaShopDataWrap._CreateArenaShopData)),
			new LuaMethod("GetClassType", new LuaCSFunction(ArenaShopDataWrap.GetClassType))
		};
		// Each entry pairs a getter and a setter under the name scripts use, so reading obj.Id
		// runs get_Id and assigning obj.Id runs set_Id.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", new LuaCSFunction(ArenaShopDataWrap.get_Id), new LuaCSFunction(ArenaShopDataWrap.set_Id)),
			new LuaField("ItemType", new LuaCSFunction(ArenaShopDataWrap.get_ItemType), new LuaCSFunction(ArenaShopDataWrap.set_ItemType)),
			new LuaField("ItemId", new LuaCSFunction(ArenaShopDataWrap.get_ItemId), new LuaCSFunction(ArenaShopDataWrap.set_ItemId)),
			new LuaField("ItemNum", new LuaCSFunction(ArenaShopDataWrap.get_ItemNum), new LuaCSFunction(ArenaShopDataWrap.set_ItemNum)),
			new LuaField("CostType", new LuaCSFunction(ArenaShopDataWrap.get_CostType), new LuaCSFunction(ArenaShopDataWrap.set_CostType)),
			new LuaField("CostNum", new LuaCSFunction(ArenaShopDataWrap.get_CostNum), new LuaCSFunction(ArenaShopDataWrap.set_CostNum)),
			new LuaField("State", new LuaCSFunction(ArenaShopDataWrap.get_State), new LuaCSFunction(ArenaShopDataWrap.set_State))
		};
		// Passes the regs and fields arrays built above under the library name, together with
		// object as the base type.
		LuaScriptMgr.RegisterLib(L, "ArenaShopData", typeof(ArenaShopData), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks this static method as callable from native Lua code on ahead-of-time
	/// compiled platforms; every callback below carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateArenaShopData(IntPtr L)
	{
		int result;
		// Only a call with no arguments builds an object; ArenaShopData.New(x) with any argument
		// takes the error branch, and a result of 0 means nothing was pushed.
		if (LuaDLL.lua_gettop(L) == 0)
		{
			ArenaShopData obj = new ArenaShopData();
			LuaScriptMgr.PushObject(L, obj);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ArenaShopData.New");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes exactly one value, the cached Type, which is why the method returns 1.
		LuaScriptMgr.Push(L, ArenaShopDataWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		// Slot 1 holds the object being indexed. When it gives no ArenaShopData, the message
		// depends on the Lua type of slot 1: a plain table gets "unknown member name", anything
		// else, such as nil, gets "attempt to index ... on a nil value".
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShopData arenaShopData = (ArenaShopData)obj;
		if (arenaShopData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}
		// The property value is the single result left on the stack.
		LuaScriptMgr.Push(L, arenaShopData.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ItemType(IntPtr L)
	{
		// Same lookup and two-way error message as get_Id, applied to ItemType.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShopData arenaShopData = (ArenaShopData)obj;
		if (arenaShopData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ItemType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ItemType on a nil value");
			}
		}
		LuaScriptMgr.Push(L, arenaShopData.ItemType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ItemId(IntPtr L)
	{
		// Same lookup and error handling as get_Id, for ItemId.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShopData arenaShopData = (ArenaShopData)obj;
		if (arenaShopData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ItemId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ItemId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, arenaShopData.ItemId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ItemNum(IntPtr L)
	{
		// Same lookup and error handling as get_Id, for ItemNum.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShopData arenaShopData = (ArenaShopData)obj;
		if (arenaShopData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ItemNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ItemNum on a nil value");
			}
		}
		LuaScriptMgr.Push(L, arenaShopData.ItemNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CostType(IntPtr L)
	{
		// Same lookup and error handling as get_Id, for CostType.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShopData arenaShopData = (ArenaShopData)obj;
		if (arenaShopData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CostType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CostType on a nil value");
			}
		}
		LuaScriptMgr.Push(L, arenaShopData.CostType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CostNum(IntPtr L)
	{
		// Same lookup and error handling as get_Id, for CostNum.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShopData arenaShopData = (ArenaShopData)obj;
		if (arenaShopData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CostNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CostNum on a nil value");
			}
		}
		LuaScriptMgr.Push(L, arenaShopData.CostNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_State(IntPtr L)
	{
		// Same lookup and error handling as get_Id, for State.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShopData arenaShopData = (ArenaShopData)obj;
		if (arenaShopData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name State");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index State on a nil value");
			}
		}
		LuaScriptMgr.Push(L, arenaShopData.State);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Id(IntPtr L)
	{
		// Setters share the getters' object lookup and error messages but push nothing, so they
		// return 0.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShopData arenaShopData = (ArenaShopData)obj;
		if (arenaShopData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}
		// The assigned value is read from stack slot 3, with the object in slot 1. The (int) cast
		// drops any fraction toward zero, so assigning 2.9 stores 2 and -2.9 stores -2.
		arenaShopData.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ItemType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShopData arenaShopData = (ArenaShopData)obj;
		if (arenaShopData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ItemType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ItemType on a nil value");
			}
		}
		// Stores the value from slot 3 into ItemType, truncated to an integer as in set_Id.
		arenaShopData.ItemType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ItemId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShopData arenaShopData = (ArenaShopData)obj;
		if (arenaShopData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ItemId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ItemId on a nil value");
			}
		}
		// Stores the value from slot 3 into ItemId, truncated to an integer as in set_Id.
		arenaShopData.ItemId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ItemNum(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShopData arenaShopData = (ArenaShopData)obj;
		if (arenaShopData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ItemNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ItemNum on a nil value");
			}
		}
		// Stores the value from slot 3 into ItemNum, truncated to an integer as in set_Id.
		arenaShopData.ItemNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CostType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShopData arenaShopData = (ArenaShopData)obj;
		if (arenaShopData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CostType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CostType on a nil value");
			}
		}
		// Stores the value from slot 3 into CostType, truncated to an integer as in set_Id.
		arenaShopData.CostType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CostNum(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShopData arenaShopData = (ArenaShopData)obj;
		if (arenaShopData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CostNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CostNum on a nil value");
			}
		}
		// Stores the value from slot 3 into CostNum, truncated to an integer as in set_Id.
		arenaShopData.CostNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_State(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShopData arenaShopData = (ArenaShopData)obj;
		if (arenaShopData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name State");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index State on a nil value");
			}
		}
		// Stores the value from slot 3 into State, truncated to an integer as in set_Id.
		arenaShopData.State = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Create(IntPtr L)
	{
		// Exactly one argument is required, and CheckArgsCount deals with any other count before
		// the conversion below runs.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is converted to a NetArenaShopData; the static ArenaShopData.Create builds the
		// new object from it, and that object is pushed as the single result.
		NetArenaShopData netArenaShopData = (NetArenaShopData)LuaScriptMgr.GetNetObject(L, 1, typeof(NetArenaShopData));
		ArenaShopData obj = ArenaShopData.Create(netArenaShopData);
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Two arguments are needed because the call form obj:Init(data) places obj in slot 1 and
		// data in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Unlike the property callbacks, self is fetched through GetNetObjectSelf with the class
		// name "ArenaShopData".
		ArenaShopData arenaShopData = (ArenaShopData)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaShopData");
		NetArenaShopData data = (NetArenaShopData)LuaScriptMgr.GetNetObject(L, 2, typeof(NetArenaShopData));
		// The bool returned by Init goes back to the script as the one result.
		bool value = arenaShopData.Init(data);
		LuaScriptMgr.Push(L, value);
		return 1;
	}
}
