using System;

/// <summary>
/// Binds UnityEngine.ResourceRequest to Lua as "ResourceRequest". No shipped script calls its members, so the type itself is registered, with
/// its base type's members reachable through it.
/// </summary>
public class ResourceRequestWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "ResourceRequest", typeof(UnityEngine.ResourceRequest), regs, fields, typeof(UnityEngine.AsyncOperation));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.ResourceRequest));
		return 1;
	}
}
