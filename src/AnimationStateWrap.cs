using System;

/// <summary>
/// Binds UnityEngine.AnimationState to Lua as "AnimationState". No shipped script calls its members, so the type itself is registered, with
/// its base type's members reachable through it.
/// </summary>
public class AnimationStateWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "AnimationState", typeof(UnityEngine.AnimationState), regs, fields, typeof(UnityEngine.TrackedReference));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.AnimationState));
		return 1;
	}
}
