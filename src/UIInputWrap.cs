/*
 * Registers UIInput with Lua with one read-write field, value. Both accessors take the input at
 * slot 1 and raise a Lua error when it is missing.
 */
using System;

/// <summary>
/// Binds UIInput to Lua as "UIInput": the typed value the input box hands on, with its base type's members reachable
/// through it.
/// </summary>
public class UIInputWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("value", get_value, set_value),
		};
		LuaScriptMgr.RegisterLib(L, "UIInput", typeof(UIInput), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIInput));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		UIInput obj = (UIInput)LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
			LuaInterface.LuaDLL.luaL_error(L, "attempt to index value on a nil value");

		// Pushes the current text and returns 1 result.
		LuaScriptMgr.Push(L, obj.value);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		UIInput obj = (UIInput)LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
			LuaInterface.LuaDLL.luaL_error(L, "attempt to index value on a nil value");

		// The new text is read as a string from slot 3, the assigned value, and the setter returns
		// 0 results.
		obj.value = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
}
