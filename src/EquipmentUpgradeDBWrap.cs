/// <summary>
/// Lets Lua scripts create EquipmentUpgradeDB objects and read or write each of its eight members,
/// registered as "EquipmentUpgradeDB" with New and GetClassType as its only methods. Every member
/// has both a getter and a setter. Each of them takes the object from stack slot 1 and raises a
/// script error naming the member when no object is found. Getters push the current value as one
/// result, and setters read the new value from slot 3 and return nothing. Cost and Cost2 are
/// assigned as strings, while the other six members are converted from Lua numbers to int.
/// </summary>
public class EquipmentUpgradeDBWrap
{
	public EquipmentUpgradeDBWrap()
	{
	}

	/// <summary>
	/// Type object returned unchanged by each GetClassType call.
	/// </summary>
	private static System.Type classType = typeof(EquipmentUpgradeDB);

	public static void Register(System.IntPtr L)
	{
		// No instance methods are exposed, so scripts use this type only through its members.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("New", _CreateEquipmentUpgradeDB),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each member lists both a getter and a setter, so all eight are writable from Lua, unlike
		// the read-only Id, KeyId and Type of EquipmentData.
		LuaField[] field = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("Level", get_Level, set_Level),
			new LuaField("Star", get_Star, set_Star),
			new LuaField("Exp", get_Exp, set_Exp),
			new LuaField("Cost", get_Cost, set_Cost),
			new LuaField("Cost2", get_Cost2, set_Cost2),
			new LuaField("Colour", get_Colour, set_Colour),
			new LuaField("TranCost", get_TranCost, set_TranCost),
		};

		// Ties the name, the C# type, both tables and object as the base type together in one
		// registration.
		LuaScriptMgr.RegisterLib(L, "EquipmentUpgradeDB", typeof(EquipmentUpgradeDB), reg, field, typeof(object));
	}

	/// <summary>
	/// The returned int is the count of values pushed: one on success and zero on the error path.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateEquipmentUpgradeDB(System.IntPtr L)
	{
		// With zero arguments a new object is created; EquipmentUpgradeDB.New(0) or any other
		// argument takes the error branch.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			EquipmentUpgradeDB obj = new EquipmentUpgradeDB();
			// The fresh object is pushed as the single result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Reports the bad call as a Lua error that names the method.
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: EquipmentUpgradeDB.New");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Id(System.IntPtr L)
	{
		// Slot 1 is the object whose member is read, and the getters read nothing else from the
		// stack.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A non-null value of another type throws InvalidCastException at this cast rather than
		// reaching the null check.
		EquipmentUpgradeDB obj = (EquipmentUpgradeDB)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			// A table in slot 1 is reported as an unknown member; any other value, such as nil, is
			// reported as indexing a nil value.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// Pushes Id and tells Lua that one value was returned.
		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentUpgradeDB obj = (EquipmentUpgradeDB)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Level");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
			}
		}

		// Follows the same pattern as Id: locate the object, check it, then push Level.
		LuaScriptMgr.Push(L, obj.Level);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Star(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentUpgradeDB obj = (EquipmentUpgradeDB)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Star");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Star on a nil value");
			}
		}

		// Star is pushed as stored.
		LuaScriptMgr.Push(L, obj.Star);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Exp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentUpgradeDB obj = (EquipmentUpgradeDB)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Exp");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Exp on a nil value");
			}
		}

		// Exp goes back to the script as one result.
		LuaScriptMgr.Push(L, obj.Exp);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Cost(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentUpgradeDB obj = (EquipmentUpgradeDB)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Cost");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Cost on a nil value");
			}
		}

		// Cost is the member the setter assigns from a string, and its stored value is pushed
		// here.
		LuaScriptMgr.Push(L, obj.Cost);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Cost2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentUpgradeDB obj = (EquipmentUpgradeDB)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Cost2");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Cost2 on a nil value");
			}
		}

		// Cost2 is also assigned from a string and is pushed as one result.
		LuaScriptMgr.Push(L, obj.Cost2);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Colour(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentUpgradeDB obj = (EquipmentUpgradeDB)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Colour");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Colour on a nil value");
			}
		}

		// Colour, written as an int by its setter, is pushed as one result.
		LuaScriptMgr.Push(L, obj.Colour);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TranCost(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentUpgradeDB obj = (EquipmentUpgradeDB)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name TranCost");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index TranCost on a nil value");
			}
		}

		// TranCost, the last member, returns one value like the others.
		LuaScriptMgr.Push(L, obj.TranCost);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Id(System.IntPtr L)
	{
		// Setters locate the object the same way and raise the same member-named errors.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentUpgradeDB obj = (EquipmentUpgradeDB)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// The value comes from slot 3, past the object in slot 1 and the slot between them. The
		// cast truncates toward zero, so 12.6 stores 12 and -0.5 stores 0.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentUpgradeDB obj = (EquipmentUpgradeDB)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Level");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
			}
		}

		// Level is truncated the same way; returning zero means nothing is pushed back.
		obj.Level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Star(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentUpgradeDB obj = (EquipmentUpgradeDB)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Star");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Star on a nil value");
			}
		}

		// Star stores whatever truncated number the script passes.
		obj.Star = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Exp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentUpgradeDB obj = (EquipmentUpgradeDB)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Exp");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Exp on a nil value");
			}
		}

		// Exp likewise takes the truncated number from slot 3.
		obj.Exp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Cost(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentUpgradeDB obj = (EquipmentUpgradeDB)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Cost");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Cost on a nil value");
			}
		}

		// Cost is read with GetString rather than GetNumber because the member is assigned a
		// string.
		obj.Cost = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Cost2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentUpgradeDB obj = (EquipmentUpgradeDB)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Cost2");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Cost2 on a nil value");
			}
		}

		// Cost2 is read as a string, the same as Cost.
		obj.Cost2 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Colour(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentUpgradeDB obj = (EquipmentUpgradeDB)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Colour");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Colour on a nil value");
			}
		}

		// Colour returns to int conversion, unlike the two cost members.
		obj.Colour = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TranCost(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentUpgradeDB obj = (EquipmentUpgradeDB)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name TranCost");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index TranCost on a nil value");
			}
		}

		// TranCost is converted to int like Level rather than read as a string like Cost, despite
		// sharing the cost name.
		obj.TranCost = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
