using System;

/// <summary>
/// Binds EquipmentDataDB to Lua as "EquipmentDataDB": the name and the part (1 weapon, 2 armor, 3 ornament, 4 shoes)
/// the soldier info box shows (read-only), with its base type's members reachable through it.
/// </summary>
public class EquipmentDataDBWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Name", get_Name, null),
			new LuaField("Parts", get_Parts, null),
		};
		LuaScriptMgr.RegisterLib(L, "EquipmentDataDB", typeof(EquipmentDataDB), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(EquipmentDataDB));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((EquipmentDataDB)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipmentDataDB")).Name);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Parts(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((EquipmentDataDB)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipmentDataDB")).Parts);
		return 1;
	}
}
