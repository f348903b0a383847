using System;

/// <summary>
/// Binds GuideChildData to Lua as "GuideChildData": the step's text (read-only), which the Lobby's
/// script shows, with its base type's members reachable through it.
/// </summary>
public class GuideChildDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Desc", get_Desc, null),
		};
		LuaScriptMgr.RegisterLib(L, "GuideChildData", typeof(GuideChildData), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(GuideChildData));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Desc(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((GuideChildData)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuideChildData")).Desc);
		return 1;
	}
}
