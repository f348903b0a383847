using System;

/// <summary>
/// Binds SoldierFamilyDB to Lua as "SoldierFamilyDB": the id a script reads from a soldier group
/// (read-only), with its base type's members reachable through it.
/// </summary>
public class SoldierFamilyDBWrap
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
		};
		LuaScriptMgr.RegisterLib(L, "SoldierFamilyDB", typeof(SoldierFamilyDB), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(SoldierFamilyDB));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((SoldierFamilyDB)LuaScriptMgr.GetNetObjectSelf(L, 1, "SoldierFamilyDB")).Id);
		return 1;
	}
}
