/// <summary>
/// Exposes ChangeLayer components to Lua scripts. Register builds two tables and hands them to
/// LuaScriptMgr.RegisterLib with MonoBehaviour as the base type: one of methods (GetQueue,
/// SetQueue, New, GetClassType, __eq), and one binding the fields queue, isLock and always to
/// getter and setter callbacks. Each callback receives the Lua state, reads its arguments by stack
/// slot, pushes any results and returns how many values it pushed. Every field accessor follows one
/// pattern: fetch the object at slot 1, raise a Lua error when it is null, then read or write the
/// field. Apart from the cached Type, the wrapper holds no state.
/// </summary>
public class ChangeLayerWrap
{
	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static System.Type _TYPE = typeof(ChangeLayer);
    public ChangeLayerWrap()
    {
    }
	/// <summary>
	/// Call this against a live Lua state before any script touches ChangeLayer. The strings in
	/// both tables are the names Lua code uses, so renaming one changes the script-facing API.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		LuaInterface.LuaMethod[] v = new LuaInterface.LuaMethod[]{new LuaInterface.LuaMethod("GetQueue", GetQueue), new LuaInterface.LuaMethod("SetQueue", SetQueue), new LuaInterface.LuaMethod("New", _CreateChangeLayer), new LuaInterface.LuaMethod("GetClassType", GetClassType), new LuaInterface.LuaMethod("__eq", Lua_Eq)};
		LuaInterface.LuaField[] u = new LuaInterface.LuaField[]{new LuaInterface.LuaField("queue", get_queue, set_queue), new LuaInterface.LuaField("isLock", get_isLock, set_isLock), new LuaInterface.LuaField("always", get_always, set_always)};
		LuaScriptMgr.RegisterLib(L, "ChangeLayer", typeof(ChangeLayer), v, u, typeof(UnityEngine.MonoBehaviour));
	}
	/// <summary>
	/// Bound to New. Lua cannot construct a ChangeLayer, so any call reports an error and declares
	/// zero results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateChangeLayer(System.IntPtr L)
	{
		LuaInterface.LuaDLL.luaL_error(L, "ChangeLayer class does not have a constructor function");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, _TYPE);
		return 1;
	}
	/// <summary>
	/// Field getter. Slot 1 holds the object being indexed. When it resolves to null, the message
	/// depends on slot 1: a Lua table means the name is not a member, and anything else means nil
	/// was indexed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_queue(System.IntPtr L)
	{
		object O = LuaScriptMgr.GetLuaObject(L, 1);
		// A non-null object of another type makes this cast throw InvalidCastException instead of
		// reaching the null check.
		ChangeLayer v = (ChangeLayer)O;
		if (v == null) {
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name queue");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index queue on a nil value");
			}
		}
		LuaScriptMgr.Push(L, v.queue);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isLock(System.IntPtr L)
	{
		object O = LuaScriptMgr.GetLuaObject(L, 1);
		ChangeLayer v = (ChangeLayer)O;
		if (v == null) {
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name isLock");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index isLock on a nil value");
			}
		}
		LuaScriptMgr.Push(L, v.isLock);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_always(System.IntPtr L)
	{
		object O = LuaScriptMgr.GetLuaObject(L, 1);
		ChangeLayer v = (ChangeLayer)O;
		if (v == null) {
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name always");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index always on a nil value");
			}
		}
		LuaScriptMgr.Push(L, v.always);
		return 1;
	}
	/// <summary>
	/// Setters take the new value from slot 3, after the object in slot 1 and the key. The int cast
	/// truncates toward zero, so 2.9 stores 2 and -2.9 stores -2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_queue(System.IntPtr L)
	{
		object O = LuaScriptMgr.GetLuaObject(L, 1);
		ChangeLayer v = (ChangeLayer)O;
		if (v == null) {
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name queue");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index queue on a nil value");
			}
		}
		v.queue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Like set_always, this setter takes slot 3 through GetBoolean and pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_isLock(System.IntPtr L)
	{
		object O = LuaScriptMgr.GetLuaObject(L, 1);
		ChangeLayer v = (ChangeLayer)O;
		if (v == null) {
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name isLock");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index isLock on a nil value");
			}
		}
		v.isLock = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_always(System.IntPtr L)
	{
		object O = LuaScriptMgr.GetLuaObject(L, 1);
		ChangeLayer v = (ChangeLayer)O;
		if (v == null) {
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name always");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index always on a nil value");
			}
		}
		v.always = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	/// <summary>
	/// Method-call form. GetUnityObjectSelf checks slot 1 as the ChangeLayer self by name, and the
	/// call returns one int result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetQueue(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ChangeLayer v = (ChangeLayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ChangeLayer");
		int O0 = v.GetQueue();
		LuaScriptMgr.Push(L, O0);
		return 1;
	}
	/// <summary>
	/// Expects self plus one number. Here the argument sits in slot 2, unlike set_queue, which
	/// reads slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetQueue(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ChangeLayer v = (ChangeLayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ChangeLayer");
		int A_0 = (int)LuaScriptMgr.GetNumber(L, 2);
		v.SetQueue(A_0);
		return 0;
	}
	/// <summary>
	/// Both operands pass through as, so any non-Unity value becomes null before
	/// UnityEngine.Object's == compares them. Two plain Lua values therefore compare equal (null ==
	/// null), and a destroyed component equals a non-Unity value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
