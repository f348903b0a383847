using System;

/// <summary>
/// Binds UnityEngine.Animation to Lua as "Animation". No shipped script calls its members, so the type itself is registered, with
/// its base type's members reachable through it.
/// </summary>
public class AnimationWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "Animation", typeof(UnityEngine.Animation), regs, fields, typeof(UnityEngine.Behaviour));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.Animation));
		return 1;
	}
}
