using System;

/// <summary>
/// Binds System.Collections.Generic.List<SpecialGroupBase> to Lua as "List_SpecialGroupBase". No shipped script calls its members, so the type itself is registered, with
/// its base type's members reachable through it.
/// </summary>
public class List_SpecialGroupBaseWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "List_SpecialGroupBase", typeof(System.Collections.Generic.List<SpecialGroupBase>), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(System.Collections.Generic.List<SpecialGroupBase>));
		return 1;
	}
}
