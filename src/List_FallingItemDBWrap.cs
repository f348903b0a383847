using System;

/// <summary>
/// Binds System.Collections.Generic.List<FallingItemDB> to Lua as "List_FallingItemDB". No shipped script calls its members, so the type itself is registered, with
/// its base type's members reachable through it.
/// </summary>
public class List_FallingItemDBWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "List_FallingItemDB", typeof(System.Collections.Generic.List<FallingItemDB>), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(System.Collections.Generic.List<FallingItemDB>));
		return 1;
	}
}
