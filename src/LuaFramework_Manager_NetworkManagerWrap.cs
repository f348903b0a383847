using System;

/// <summary>
/// Binds LuaFramework.Manager.NetworkManager to Lua as "LuaFramework.Manager.NetworkManager": AddCustomEvent, by which a box's
/// script raises the event the screens wait for (BuyMessageBox: battle_count), with its base type's
/// members reachable through it.
/// </summary>
public class LuaFramework_Manager_NetworkManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("AddCustomEvent", AddCustomEvent),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "LuaFramework.Manager.NetworkManager", typeof(LuaFramework.Manager.NetworkManager), regs, fields, typeof(View));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(LuaFramework.Manager.NetworkManager));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddCustomEvent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		LuaFramework.Manager.NetworkManager.AddCustomEvent(arg0, arg1);
		return 0;
	}
}
