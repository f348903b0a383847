using System;

/// <summary>
/// Binds PropSkill to Lua as "PropSkill": its id and name, which the stage prepare box lists, with its base type's
/// members reachable through it.
/// </summary>
public class PropSkillWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, null),
			new LuaField("Name", get_Name, null),
		};
		LuaScriptMgr.RegisterLib(L, "PropSkill", typeof(PropSkill), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(PropSkill));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((PropSkill)LuaScriptMgr.GetNetObjectSelf(L, 1, "PropSkill")).Id);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((PropSkill)LuaScriptMgr.GetNetObjectSelf(L, 1, "PropSkill")).Name);
		return 1;
	}
}
