using System;

/// <summary>
/// Binds UnityEngine.AnimationClip to Lua as "AnimationClip". No shipped script calls its members, so the type itself is registered, with
/// its base type's members reachable through it.
/// </summary>
public class AnimationClipWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "AnimationClip", typeof(UnityEngine.AnimationClip), regs, fields, typeof(UnityEngine.Object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.AnimationClip));
		return 1;
	}
}
