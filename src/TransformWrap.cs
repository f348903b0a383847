using System;

/// <summary>
/// Binds UnityEngine.Transform to Lua as "Transform": Find, by which the screens' scripts reach the buttons and labels of their
/// layout, and childCount and GetChild, by which the special stages scene goes through its stage nodes, with its base type's members reachable through it.
/// </summary>
public class TransformWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Find", Find),
			new LuaMethod("GetChild", GetChild),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("childCount", get_childCount, null),
		};
		LuaScriptMgr.RegisterLib(L, "Transform", typeof(UnityEngine.Transform), regs, fields, typeof(UnityEngine.Component));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.Transform));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Find(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Transform");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Transform o = obj.Find(arg0);
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetChild(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Transform");
		UnityEngine.Transform o = obj.GetChild((int)LuaScriptMgr.GetNumber(L, 2));
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_childCount(IntPtr L)
	{
		UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Transform");
		LuaScriptMgr.Push(L, obj.childCount);
		return 1;
	}
}
