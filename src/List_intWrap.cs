using System;

/// <summary>
/// Binds System.Collections.Generic.List<int> to Lua as "List_int": Contains, which the Lobby's script
/// asks of the guides the player has done, and Add and Clear, by which the stage prepare box fills the prop skills
/// taken into battle, with its base type's members reachable through it.
/// </summary>
public class List_intWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Contains", Contains),
			new LuaMethod("Add", Add),
			new LuaMethod("Clear", Clear),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "List_int", typeof(System.Collections.Generic.List<int>), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(System.Collections.Generic.List<int>));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<int> obj = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List_int");
		LuaScriptMgr.Push(L, obj.Contains((int)LuaScriptMgr.GetNumber(L, 2)));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Add(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<int> obj = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List_int");
		obj.Add((int)LuaScriptMgr.GetNumber(L, 2));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<int> obj = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List_int");
		obj.Clear();
		return 0;
	}
}
