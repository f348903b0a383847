/// <summary>
/// Gives Lua scripts access to EquipmentData instances through a no-argument constructor, five
/// properties and five methods, registered as "EquipmentData". Property callbacks take the instance
/// from stack slot 1 and raise a script error when none is found; otherwise they push or assign the
/// value. Id, KeyId and Type have no setter, so only Level and SoldierId are writable. Instance
/// methods count the object itself as their first argument, while GetUpgradeLevel is static and
/// takes four numbers. GetBaseData and GetUpgradeData push their results as objects, and
/// EquipmentUpgradeDB is scripted through its own wrapper below.
/// </summary>
public class EquipmentDataWrap
{
	public EquipmentDataWrap()
	{
	}

	/// <summary>
	/// Type object returned by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(EquipmentData);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("CalculateAttData", CalculateAttData),
			new LuaMethod("GetBaseData", GetBaseData),
			new LuaMethod("GetUpgradeData", GetUpgradeData),
			new LuaMethod("GetUpgradeLevel", GetUpgradeLevel),
			new LuaMethod("New", _CreateEquipmentData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// A null setter makes the property read-only from Lua; only Level and SoldierId supply
		// both accessors.
		LuaField[] field = new LuaField[]
		{
			new LuaField("Id", get_Id, null),
			new LuaField("KeyId", get_KeyId, null),
			new LuaField("Type", get_Type, null),
			new LuaField("Level", get_Level, set_Level),
			new LuaField("SoldierId", get_SoldierId, set_SoldierId),
		};

		LuaScriptMgr.RegisterLib(L, "EquipmentData", typeof(EquipmentData), reg, field, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateEquipmentData(System.IntPtr L)
	{
		// Only a bare call constructs an object; EquipmentData.New(1) or any other argument leads
		// to the error.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			EquipmentData obj = new EquipmentData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: EquipmentData.New");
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
		// Slot 1 holds the object whose property is read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A non-null value of another type throws InvalidCastException at this cast, before the
		// null check is reached.
		EquipmentData obj = (EquipmentData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			// The message depends on slot 1: a table gets an unknown-member error, and any other
			// value gets a nil-index error.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// Pushes the value and reports one result to Lua.
		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_KeyId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentData obj = (EquipmentData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name KeyId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index KeyId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.KeyId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Type(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentData obj = (EquipmentData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Type);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentData obj = (EquipmentData)o;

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

		LuaScriptMgr.Push(L, obj.Level);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SoldierId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentData obj = (EquipmentData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name SoldierId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index SoldierId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.SoldierId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentData obj = (EquipmentData)o;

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

		// The new value is read from slot 3, after the object in slot 1 and the slot between them.
		// It is truncated to int, so 7.8 stores 7.
		obj.Level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SoldierId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipmentData obj = (EquipmentData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name SoldierId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index SoldierId on a nil value");
			}
		}

		obj.SoldierId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The instance is the first argument, as in a colon call like equip:Init(data), which is
		// why two arguments are required for one parameter.
		EquipmentData obj = (EquipmentData)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipmentData");
		ItemData arg0 = (ItemData)LuaScriptMgr.GetNetObject(L, 2, typeof(ItemData));
		obj.Init(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CalculateAttData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Here the object itself is the only argument counted.
		EquipmentData obj = (EquipmentData)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipmentData");
		obj.CalculateAttData();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetBaseData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipmentData obj = (EquipmentData)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipmentData");
		EquipmentDataDB o = obj.GetBaseData();
		// The EquipmentDataDB returned by the instance is pushed as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetUpgradeData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipmentData obj = (EquipmentData)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipmentData");
		EquipmentUpgradeDB o = obj.GetUpgradeData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetUpgradeLevel(System.IntPtr L)
	{
		// This is a static call. Four numbers, each truncated to int, go to GetUpgradeLevel in
		// order, and its int result becomes the one value returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 4);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
		int o = EquipmentData.GetUpgradeLevel(arg0, arg1, arg2, arg3);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
