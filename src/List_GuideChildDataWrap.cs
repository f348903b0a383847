using System;

/// <summary>
/// Binds System.Collections.Generic.List<GuideChildData> to Lua as "List_GuideChildData": the Count and
/// the indexer (get_Item) that the Lobby's script walks a guide's steps with, with its base type's
/// members reachable through it.
/// </summary>
public class List_GuideChildDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("get_Item", get_Item),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { new LuaField("Count", get_Count, null) };
		LuaScriptMgr.RegisterLib(L, "List_GuideChildData", typeof(System.Collections.Generic.List<GuideChildData>), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(System.Collections.Generic.List<GuideChildData>));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		System.Collections.Generic.List<GuideChildData> obj = (System.Collections.Generic.List<GuideChildData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<GuideChildData>");
		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<GuideChildData> obj = (System.Collections.Generic.List<GuideChildData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<GuideChildData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		LuaScriptMgr.PushObject(L, obj[arg0]);
		return 1;
	}
}
