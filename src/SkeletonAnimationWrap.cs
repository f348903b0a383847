using System;

/// <summary>
/// Binds SkeletonAnimation to Lua as "SkeletonAnimation". No shipped script calls its members, so the type itself is registered, with
/// its base type's members reachable through it.
/// </summary>
public class SkeletonAnimationWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "SkeletonAnimation", typeof(SkeletonAnimation), regs, fields, typeof(SkeletonRenderer));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(SkeletonAnimation));
		return 1;
	}
}
