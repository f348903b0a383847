using System;

/// <summary>
/// Binds UnityEngine.Application to Lua as "Application". No shipped script calls its members, so the type itself is registered, with
/// its base type's members reachable through it.
/// </summary>
public class ApplicationWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "Application", typeof(UnityEngine.Application), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.Application));
		return 1;
	}
}
