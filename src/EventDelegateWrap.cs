using System;

/// <summary>
/// Binds EventDelegate to Lua as "EventDelegate": Execute, by which a box's script runs the callback C# handed it, with
/// its base type's members reachable through it.
/// </summary>
public class EventDelegateWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Execute", Execute),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "EventDelegate", typeof(EventDelegate), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(EventDelegate));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Execute(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EventDelegate obj = (EventDelegate)LuaScriptMgr.GetNetObjectSelf(L, 1, "EventDelegate");
		bool o = obj.Execute();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
