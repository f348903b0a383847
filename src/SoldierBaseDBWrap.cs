/*
 * Makes SoldierBaseDB usable from Lua scripts. Register builds a table of callable methods and a
 * table of field getter/setter pairs, then hands both to LuaScriptMgr.RegisterLib under the Lua
 * name "SoldierBaseDB". Lua later invokes these static callbacks with a raw state pointer. Each
 * callback reads its arguments from the Lua stack, copies one value between Lua and the C# object,
 * and returns how many results it pushed. The only state shared across calls is the cached
 * classType.
 */
using System;
using LuaInterface;

public class SoldierBaseDBWrap
{
	/// <summary>
	/// Built once and pushed by GetClassType, so Lua receives the same Type instance on every call.
	/// </summary>
	static Type classType = typeof(SoldierBaseDB);
	public static void Register(IntPtr L)
	{
		// The Lua-visible names here are the keys scripts call; "New" maps to _CreateSoldierBaseDB
		// rather than to a method of the same name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetModelData", GetModelData),
			new LuaMethod("New", _CreateSoldierBaseDB),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a member name with its read and write callback; every member listed
		// here has both a getter and a setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("Atk", get_Atk, set_Atk),
			new LuaField("HP", get_HP, set_HP),
			new LuaField("Crit", get_Crit, set_Crit),
			new LuaField("CritHurt", get_CritHurt, set_CritHurt),
			new LuaField("Dodge", get_Dodge, set_Dodge),
			new LuaField("ModelId", get_ModelId, set_ModelId),
		};

		// Registers SoldierBaseDB with object as its base type.
		LuaScriptMgr.RegisterLib(L, "SoldierBaseDB", typeof(SoldierBaseDB), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a C function pointer under
	/// Mono's ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSoldierBaseDB(IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed.
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments builds an object; SoldierBaseDB.New(5) has a count of 1
		// and goes to the error branch.
		if (count == 0)
		{
			SoldierBaseDB obj = new SoldierBaseDB();
			LuaScriptMgr.PushObject(L, obj);
			// Following the Lua C function convention, the return value is the count of pushed
			// results: one new object here, none on the error path.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SoldierBaseDB.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		// Stack slot 1 holds the object being indexed; every getter and setter below fetches it
		// the same way before touching a member.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierBaseDB obj = (SoldierBaseDB)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The message depends on what slot 1 actually is: a plain Lua table gets "unknown
			// member name", while nil or any other type gets "attempt to index ... on a nil
			// value".
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Id");
			else
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
		}

		// The member's current value is pushed as the single result.
		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Atk(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierBaseDB obj = (SoldierBaseDB)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Atk");
			else
				LuaDLL.luaL_error(L, "attempt to index Atk on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Atk);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HP(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierBaseDB obj = (SoldierBaseDB)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name HP");
			else
				LuaDLL.luaL_error(L, "attempt to index HP on a nil value");
		}

		LuaScriptMgr.Push(L, obj.HP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Crit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierBaseDB obj = (SoldierBaseDB)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Crit");
			else
				LuaDLL.luaL_error(L, "attempt to index Crit on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Crit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CritHurt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierBaseDB obj = (SoldierBaseDB)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CritHurt");
			else
				LuaDLL.luaL_error(L, "attempt to index CritHurt on a nil value");
		}

		LuaScriptMgr.Push(L, obj.CritHurt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Dodge(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierBaseDB obj = (SoldierBaseDB)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Dodge");
			else
				LuaDLL.luaL_error(L, "attempt to index Dodge on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Dodge);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ModelId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierBaseDB obj = (SoldierBaseDB)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ModelId");
			else
				LuaDLL.luaL_error(L, "attempt to index ModelId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ModelId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		// Setters take the object from slot 1 and the new value from slot 3, leaving slot 2
		// unread.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierBaseDB obj = (SoldierBaseDB)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Id");
			else
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
		}

		// The Lua number is truncated toward zero by the int cast, so assigning 3.9 stores 3 and
		// -2.7 stores -2.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		// A setter pushes nothing, so it reports zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Atk(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierBaseDB obj = (SoldierBaseDB)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Atk");
			else
				LuaDLL.luaL_error(L, "attempt to index Atk on a nil value");
		}

		// Atk, HP, Crit, CritHurt and Dodge take the number without the int cast, unlike Id and
		// ModelId.
		obj.Atk = LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HP(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierBaseDB obj = (SoldierBaseDB)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name HP");
			else
				LuaDLL.luaL_error(L, "attempt to index HP on a nil value");
		}

		obj.HP = LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Crit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierBaseDB obj = (SoldierBaseDB)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Crit");
			else
				LuaDLL.luaL_error(L, "attempt to index Crit on a nil value");
		}

		obj.Crit = LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CritHurt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierBaseDB obj = (SoldierBaseDB)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CritHurt");
			else
				LuaDLL.luaL_error(L, "attempt to index CritHurt on a nil value");
		}

		obj.CritHurt = LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Dodge(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierBaseDB obj = (SoldierBaseDB)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Dodge");
			else
				LuaDLL.luaL_error(L, "attempt to index Dodge on a nil value");
		}

		obj.Dodge = LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ModelId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierBaseDB obj = (SoldierBaseDB)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ModelId");
			else
				LuaDLL.luaL_error(L, "attempt to index ModelId on a nil value");
		}

		// Truncated the same way as Id, so 12.5 stores 12.
		obj.ModelId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetModelData(IntPtr L)
	{
		// Exactly one argument is required: the object itself, as passed by a call such as
		// obj:GetModelData().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Unlike the field callbacks, this fetches self through GetNetObjectSelf, which is given
		// the type name "SoldierBaseDB".
		SoldierBaseDB obj = (SoldierBaseDB)LuaScriptMgr.GetNetObjectSelf(L, 1, "SoldierBaseDB");
		SoldierModel o = obj.GetModelData();
		// Whatever GetModelData returned is pushed as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
