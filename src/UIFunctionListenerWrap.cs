/// <summary>
/// Exposes UIFunctionListener to Lua scripts. Register bundles the callable functions and the
/// onClick accessor pair with the class type, then passes them to LuaScriptMgr.RegisterLib under
/// the name "UIFunctionListener". Each callback reads its arguments from the Lua stack at L and
/// returns how many results it pushed.
/// </summary>
public class UIFunctionListenerWrap
{
	/// <summary>
	/// Shared by Register and GetClassType, so both report the same type.
	/// </summary>
	static System.Type classType = typeof(UIFunctionListener);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Create", Create),
			new LuaMethod("OnClick", OnClick),
			new LuaMethod("New", _CreateUIFunctionListener),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("onClick", get_onClick, set_onClick),
		};

		LuaScriptMgr.RegisterLib(L, "UIFunctionListener", classType, regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUIFunctionListener(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// Only the argument-free form is accepted; any argument raises a Lua error instead of
		// constructing.
		if (count == 0)
		{
			UIFunctionListener obj = new UIFunctionListener();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: UIFunctionListener.New");
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onClick(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIFunctionListener obj = (UIFunctionListener)o;

		// A null object means index 1 was not a listener. A table there is reported as a missing
		// member, and anything else as indexing nil.
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name onClick");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index onClick on a nil value");
		}

		LuaScriptMgr.Push(L, obj.onClick);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onClick(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIFunctionListener obj = (UIFunctionListener)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name onClick");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index onClick on a nil value");
		}

		// The value being assigned is read from stack index 3.
		LuaInterface.LuaTypes funcType4 = LuaInterface.LuaDLL.lua_type(L, 3);

		// A non-function value is converted to a System.Action through GetNetObject. A Lua
		// function is wrapped in a closure that calls it with no arguments.
		if (funcType4 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			obj.onClick = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.onClick = () =>
			{
				func.Call();
			};
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Create(System.IntPtr L)
	{
		// Zero arguments are required, and the single pushed result is the new listener.
		LuaScriptMgr.CheckArgsCount(L, 0);
		UIFunctionListener o = UIFunctionListener.Create();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnClick(System.IntPtr L)
	{
		// The only argument is the instance itself at index 1, and nothing is pushed back.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIFunctionListener obj = (UIFunctionListener)LuaScriptMgr.GetNetObjectSelf(L, 1, "UIFunctionListener");
		obj.OnClick();
		return 0;
	}
}
