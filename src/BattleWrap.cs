using System;

/// <summary>
/// Binds Battle to Lua as "Battle": SendRequest, the entry request of the mode (a prepare box's
/// start), Reset, the stage, the helper and the prop skills a prepare screen sets before it (the friend room's fight
/// sends those it holds) and the screen to return to, with its base type's members reachable through it.
/// </summary>
public class BattleWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendRequest", SendRequest),
			new LuaMethod("Reset", Reset),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("LastScene", get_LastScene, null),
			new LuaField("LevelID", null, set_LevelID),
			new LuaField("SupportPlayerID", null, set_SupportPlayerID),
			new LuaField("PropSkills", get_PropSkills, set_PropSkills),
		};
		LuaScriptMgr.RegisterLib(L, "Battle", typeof(Battle), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Battle));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SendRequest(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Battle obj = (Battle)LuaScriptMgr.GetNetObjectSelf(L, 1, "Battle");
		obj.SendRequest();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LastScene(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((Battle)LuaScriptMgr.GetNetObjectSelf(L, 1, "Battle")).LastScene);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PropSkills(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, ((Battle)LuaScriptMgr.GetNetObjectSelf(L, 1, "Battle")).PropSkills);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_LevelID(IntPtr L)
	{
		((Battle)LuaScriptMgr.GetNetObjectSelf(L, 1, "Battle")).LevelID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SupportPlayerID(IntPtr L)
	{
		((Battle)LuaScriptMgr.GetNetObjectSelf(L, 1, "Battle")).SupportPlayerID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PropSkills(IntPtr L)
	{
		((Battle)LuaScriptMgr.GetNetObjectSelf(L, 1, "Battle")).PropSkills = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Battle obj = (Battle)LuaScriptMgr.GetNetObjectSelf(L, 1, "Battle");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.Reset(arg0);
		return 0;
	}
}
