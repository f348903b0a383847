using System;

/// <summary>
/// Binds LuaFramework.Manager.PanelManager to Lua as "LuaFramework.Manager.PanelManager": the panel
/// calls Lua makes (CtrlManager.CreateCtrl opens a controller's panel through CreatePanel), with its
/// base type's members reachable through it.
/// </summary>
public class LuaFramework_Manager_PanelManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CreatePanel", CreatePanel),
			new LuaMethod("CreatePublicPanel", CreatePublicPanel),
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

	/// <summary>
	/// obj:CreatePanel(moduleName, name[, func]); func (optional) gets the panel object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreatePanel(IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		LuaFramework.Manager.PanelManager obj = (LuaFramework.Manager.PanelManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.PanelManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		LuaInterface.LuaFunction arg2 = count > 3 ? LuaScriptMgr.GetLuaFunction(L, 4) : null;
		obj.CreatePanel(arg0, arg1, arg2);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreatePublicPanel(IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		LuaFramework.Manager.PanelManager obj = (LuaFramework.Manager.PanelManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.PanelManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		LuaInterface.LuaFunction arg2 = count > 3 ? LuaScriptMgr.GetLuaFunction(L, 4) : null;
		obj.CreatePublicPanel(arg0, arg1, arg2);
		return 0;
	}
}
