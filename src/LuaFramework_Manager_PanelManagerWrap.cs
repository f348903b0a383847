using System;

/// <summary>
/// Binds LuaFramework.Manager.PanelManager to Lua as "LuaFramework.Manager.PanelManager". No shipped script calls its members, so the type itself is registered, with
/// its base type's members reachable through it.
/// </summary>
public class LuaFramework_Manager_PanelManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "LuaFramework.Manager.PanelManager", typeof(LuaFramework.Manager.PanelManager), regs, fields, typeof(View));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(LuaFramework.Manager.PanelManager));
		return 1;
	}
}
