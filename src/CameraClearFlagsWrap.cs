using System;

/// <summary>
/// Binds UnityEngine.CameraClearFlags to Lua as "CameraClearFlags". No shipped script calls its members, so the type itself is registered, with
/// its base type's members reachable through it.
/// </summary>
public class CameraClearFlagsWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "CameraClearFlags", typeof(UnityEngine.CameraClearFlags), regs, fields, typeof(System.Enum));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.CameraClearFlags));
		return 1;
	}
}
