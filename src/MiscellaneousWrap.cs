using System;

/// <summary>
/// Binds Miscellaneous to Lua as "Miscellaneous": the setting's Value (read-only; the special stages' attempt price),
/// with its base type's members reachable through it.
/// </summary>
public class MiscellaneousWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Value", get_Value, null),
		};
		LuaScriptMgr.RegisterLib(L, "Miscellaneous", typeof(Miscellaneous), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Miscellaneous));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Value(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((Miscellaneous)LuaScriptMgr.GetNetObjectSelf(L, 1, "Miscellaneous")).Value);
		return 1;
	}
}
