using System;

/// <summary>
/// Binds System.Collections.Generic.List<CheckNameDB> to Lua as "List_CheckNameDB". No shipped script calls its members, so the type itself is registered, with
/// its base type's members reachable through it.
/// </summary>
public class List_CheckNameDBWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "List_CheckNameDB", typeof(System.Collections.Generic.List<CheckNameDB>), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(System.Collections.Generic.List<CheckNameDB>));
		return 1;
	}
}
