using System;

/// <summary>
/// Binds System.Collections.Generic.List<TribeInfoDB> to Lua as "List_TribeInfoDB". No shipped script calls its members, so the type itself is registered, with
/// its base type's members reachable through it.
/// </summary>
public class List_TribeInfoDBWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "List_TribeInfoDB", typeof(System.Collections.Generic.List<TribeInfoDB>), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(System.Collections.Generic.List<TribeInfoDB>));
		return 1;
	}
}
