/// <summary>
/// Exposes GoldCopiesData to Lua scripts as a library named "GoldCopiesData", with a zero-argument
/// constructor, a class-type query and three read-write integer fields. Register hands LuaScriptMgr
/// a method table and a field table whose entries point at the static callbacks below. Each getter
/// and setter takes the target object from Lua stack slot 1 and raises a Lua error when that slot
/// holds no GoldCopiesData. Every callback returns the count of values it pushed for Lua.
/// </summary>
public class GoldCopiesDataWrap {
	public GoldCopiesDataWrap() {
	}
	/// <summary>
	/// Resolved once and shared by every GetClassType call.
	/// </summary>
	private static System.Type classType = typeof(GoldCopiesData);
	public static void Register(System.IntPtr L) {
		// Entries callable on the library table itself rather than on an instance.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("New", _CreateGoldCopiesData),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Pairs each exposed field name with its getter and setter callback.
		LuaField[] fields = new LuaField[]{
			new LuaField("BattleCount", get_BattleCount, set_BattleCount),
			new LuaField("GoldRecord", get_GoldRecord, set_GoldRecord),
			new LuaField("DiamondRecord", get_DiamondRecord, set_DiamondRecord),
		};

		// Registers with typeof(object) as the base type.
		LuaScriptMgr.RegisterLib(L, "GoldCopiesData", typeof(GoldCopiesData), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute lets this static method serve as a native Lua callback under AOT compilation,
	/// like every callback here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof( LuaInterface.LuaCSFunction))]
	private static int _CreateGoldCopiesData(System.IntPtr L) {
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// Only a call with no arguments builds an object; New(5), for example, gets the error
		// below instead.
		if (count == 0) {
			GoldCopiesData obj = new GoldCopiesData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GoldCopiesData.New");
		return 0;
	}

	/// <summary>
	/// Pushes the cached Type so scripts can reach the wrapped class's reflection type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof( LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Shared pattern for all getters: fetch slot 1, check it, then push one field value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof( LuaInterface.LuaCSFunction))]
	private static int get_BattleCount(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldCopiesData obj = (GoldCopiesData)o;

		// A table in slot 1 gets an unknown-member message, and any other value (such as nil) gets
		// a nil-index message.
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name BattleCount");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index BattleCount on a nil value");
			}
		}

		// Pushes one result, hence the return of 1.
		LuaScriptMgr.Push(L, obj.BattleCount);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_BattleCount, for GoldRecord.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof( LuaInterface.LuaCSFunction))]
	private static int get_GoldRecord(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldCopiesData obj = (GoldCopiesData)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name GoldRecord");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index GoldRecord on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.GoldRecord);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_BattleCount, for DiamondRecord.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof( LuaInterface.LuaCSFunction))]
	private static int get_DiamondRecord(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldCopiesData obj = (GoldCopiesData)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name DiamondRecord");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index DiamondRecord on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.DiamondRecord);
		return 1;
	}

	/// <summary>
	/// Setters check slot 1 like the getters but read the new value from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof( LuaInterface.LuaCSFunction))]
	private static int set_BattleCount(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldCopiesData obj = (GoldCopiesData)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name BattleCount");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index BattleCount on a nil value");
			}
		}

		// The double from Lua is truncated toward zero, so 2.9 becomes 2 and -1.5 becomes -1.
		obj.BattleCount = (int)LuaScriptMgr.GetNumber(L, 3);
		// Setters push nothing back to Lua.
		return 0;
	}

	/// <summary>
	/// Same as set_BattleCount, writing GoldRecord.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof( LuaInterface.LuaCSFunction))]
	private static int set_GoldRecord(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldCopiesData obj = (GoldCopiesData)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name GoldRecord");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index GoldRecord on a nil value");
			}
		}

		// Truncates the incoming number exactly as set_BattleCount does.
		obj.GoldRecord = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Same as set_BattleCount, writing DiamondRecord.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof( LuaInterface.LuaCSFunction))]
	private static int set_DiamondRecord(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldCopiesData obj = (GoldCopiesData)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name DiamondRecord");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index DiamondRecord on a nil value");
			}
		}

		// Truncates the incoming number exactly as set_BattleCount does.
		obj.DiamondRecord = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
