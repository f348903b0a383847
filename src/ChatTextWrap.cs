/// <summary>
/// Exposes ChatText components to Lua scripts. Register passes LuaScriptMgr.RegisterLib two tables:
/// one of methods (SetText, CalculatePrintedSize, New, GetClassType, __eq), and one binding five
/// fields to getter and setter callbacks. The integer fields are textFieldWidth, emojiWidth and
/// offsetX; label and prefab hold Unity objects. Each callback works on the Lua stack directly:
/// slot 1 is the target object, results are pushed, and the return value counts them. Field
/// accessors share one guard that raises a Lua error when slot 1 does not resolve to an object; the
/// only state kept is the cached Type.
/// </summary>
public class ChatTextWrap
{
	/// <summary>
	/// Cached once, so GetClassType always pushes the same Type object.
	/// </summary>
	private static System.Type _TYPE = typeof(ChatText);
    public ChatTextWrap()
    {
    }
	/// <summary>
	/// The strings in both tables become the names visible to Lua. The last argument registers
	/// MonoBehaviour as the base type.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		LuaInterface.LuaMethod[] v = new LuaInterface.LuaMethod[]{new LuaInterface.LuaMethod("SetText", SetText), new LuaInterface.LuaMethod("CalculatePrintedSize", CalculatePrintedSize), new LuaInterface.LuaMethod("New", _CreateChatText), new LuaInterface.LuaMethod("GetClassType", GetClassType), new LuaInterface.LuaMethod("__eq", Lua_Eq)};
		LuaInterface.LuaField[] u = new LuaInterface.LuaField[]{new LuaInterface.LuaField("textFieldWidth", get_textFieldWidth, set_textFieldWidth), new LuaInterface.LuaField("emojiWidth", get_emojiWidth, set_emojiWidth), new LuaInterface.LuaField("label", get_label, set_label), new LuaInterface.LuaField("prefab", get_prefab, set_prefab), new LuaInterface.LuaField("offsetX", get_offsetX, set_offsetX)};
		LuaScriptMgr.RegisterLib(L, "ChatText", typeof(ChatText), v, u, typeof(UnityEngine.MonoBehaviour));
	}
	/// <summary>
	/// Bound to New. ChatText cannot be created from Lua, so any call reports an error with zero
	/// results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateChatText(System.IntPtr L)
	{
		LuaInterface.LuaDLL.luaL_error(L, "ChatText class does not have a constructor function");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, _TYPE);
		return 1;
	}
	/// <summary>
	/// Field getter. A null object at slot 1 gives "unknown member name" when slot 1 is a Lua table
	/// and "attempt to index … on a nil value" otherwise.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_textFieldWidth(System.IntPtr L)
	{
		object O = LuaScriptMgr.GetLuaObject(L, 1);
		// A non-null object of a different type throws InvalidCastException here rather than
		// reaching the null check.
		ChatText v = (ChatText)O;
		if (v == null) {
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name textFieldWidth");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index textFieldWidth on a nil value");
			}
		}
		LuaScriptMgr.Push(L, v.textFieldWidth);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_emojiWidth(System.IntPtr L)
	{
		object O = LuaScriptMgr.GetLuaObject(L, 1);
		ChatText v = (ChatText)O;
		if (v == null) {
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name emojiWidth");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index emojiWidth on a nil value");
			}
		}
		LuaScriptMgr.Push(L, v.emojiWidth);
		return 1;
	}
	/// <summary>
	/// The cast to UnityEngine.Object selects the Push overload for Unity objects, so the label
	/// goes to Lua as a Unity object handle.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_label(System.IntPtr L)
	{
		object O = LuaScriptMgr.GetLuaObject(L, 1);
		ChatText v = (ChatText)O;
		if (v == null) {
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name label");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index label on a nil value");
			}
		}
		LuaScriptMgr.Push(L, (UnityEngine.Object)v.label);
		return 1;
	}
	/// <summary>
	/// As in get_label, the upcast picks the Unity object overload of Push for the GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_prefab(System.IntPtr L)
	{
		object O = LuaScriptMgr.GetLuaObject(L, 1);
		ChatText v = (ChatText)O;
		if (v == null) {
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name prefab");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, (UnityEngine.Object)v.prefab);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_offsetX(System.IntPtr L)
	{
		object O = LuaScriptMgr.GetLuaObject(L, 1);
		ChatText v = (ChatText)O;
		if (v == null) {
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name offsetX");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index offsetX on a nil value");
			}
		}
		LuaScriptMgr.Push(L, v.offsetX);
		return 1;
	}
	/// <summary>
	/// Integer setters read slot 3, after the object and the key, and truncate toward zero: 120.7
	/// stores 120, -3.5 stores -3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_textFieldWidth(System.IntPtr L)
	{
		object O = LuaScriptMgr.GetLuaObject(L, 1);
		ChatText v = (ChatText)O;
		if (v == null) {
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name textFieldWidth");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index textFieldWidth on a nil value");
			}
		}
		v.textFieldWidth = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_emojiWidth(System.IntPtr L)
	{
		object O = LuaScriptMgr.GetLuaObject(L, 1);
		ChatText v = (ChatText)O;
		if (v == null) {
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name emojiWidth");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index emojiWidth on a nil value");
			}
		}
		v.emojiWidth = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// GetUnityObject is asked for a UILabel at slot 3. The cast throws InvalidCastException if it
	/// returns an object of another type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_label(System.IntPtr L)
	{
		object O = LuaScriptMgr.GetLuaObject(L, 1);
		ChatText v = (ChatText)O;
		if (v == null) {
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name label");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index label on a nil value");
			}
		}
		v.label = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	/// <summary>
	/// Same pattern as set_label, with slot 3 converted to a GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_prefab(System.IntPtr L)
	{
		object O = LuaScriptMgr.GetLuaObject(L, 1);
		ChatText v = (ChatText)O;
		if (v == null) {
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name prefab");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}
		v.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_offsetX(System.IntPtr L)
	{
		object O = LuaScriptMgr.GetLuaObject(L, 1);
		ChatText v = (ChatText)O;
		if (v == null) {
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name offsetX");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index offsetX on a nil value");
			}
		}
		v.offsetX = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Takes self and one string. The string is read from slot 2 by GetLuaString and passed
	/// straight to ChatText.SetText, with no result pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetText(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ChatText v = (ChatText)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ChatText");
		string A_0 = LuaScriptMgr.GetLuaString(L, 2);
		v.SetText(A_0);
		return 0;
	}
	/// <summary>
	/// Takes self and a string in slot 2. It returns ChatText.CalculatePrintedSize's Vector2 to Lua
	/// as a single value, so the return count is 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CalculatePrintedSize(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ChatText v = (ChatText)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ChatText");
		string A_0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Vector2 O0 = v.CalculatePrintedSize(A_0);
		LuaScriptMgr.Push(L, O0);
		return 1;
	}
	/// <summary>
	/// Both arguments are converted with as, so non-Unity values become null. Under
	/// UnityEngine.Object's equality, two such values compare true, and a destroyed ChatText
	/// compares equal to either null or a non-Unity operand.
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
