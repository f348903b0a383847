using System;

/// <summary>
/// Binds System.Collections.Generic.List<CommonItem> to Lua as "List_CommonItem": the Count and the
/// indexer (get_Item) that a script walking a reply's goods needs, with its base type's members
/// reachable through it.
/// </summary>
public class List_CommonItemWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("get_Item", get_Item),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { new LuaField("Count", get_Count, null) };
		LuaScriptMgr.RegisterLib(L, "List_CommonItem", typeof(System.Collections.Generic.List<CommonItem>), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(System.Collections.Generic.List<CommonItem>));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		System.Collections.Generic.List<CommonItem> obj = (System.Collections.Generic.List<CommonItem>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CommonItem>");
		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<CommonItem> obj = (System.Collections.Generic.List<CommonItem>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CommonItem>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		LuaScriptMgr.PushObject(L, obj[arg0]);
		return 1;
	}
}
