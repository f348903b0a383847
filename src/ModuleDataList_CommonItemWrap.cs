using System;

/// <summary>
/// Binds ModuleDataList<CommonItem> to Lua as "ModuleDataList_CommonItem": the Value (the list) that
/// the lottery's result scene reads, with its base type's members reachable through it.
/// </summary>
public class ModuleDataList_CommonItemWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { new LuaField("Value", get_Value, null) };
		LuaScriptMgr.RegisterLib(L, "ModuleDataList_CommonItem", typeof(ModuleDataList<CommonItem>), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(ModuleDataList<CommonItem>));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Value(IntPtr L)
	{
		ModuleDataList<CommonItem> obj = (ModuleDataList<CommonItem>)LuaScriptMgr.GetNetObjectSelf(L, 1, "ModuleDataList<CommonItem>");
		LuaScriptMgr.PushObject(L, obj.Value);
		return 1;
	}
}
