using System;

/// <summary>
/// Binds SpecialCopiesData to Lua as "SpecialCopiesData": the entries left today of a special stage (read-only),
/// which the special stages scene shows.
/// </summary>
public class SpecialCopiesDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("hasEnt", get_hasEnt, null),
		};
		LuaScriptMgr.RegisterLib(L, "SpecialCopiesData", typeof(SpecialCopiesData), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(SpecialCopiesData));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_hasEnt(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((SpecialCopiesData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpecialCopiesData")).hasEnt);
		return 1;
	}
}
