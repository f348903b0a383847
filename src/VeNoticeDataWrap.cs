using System;

/// <summary>
/// Binds VeNoticeData to Lua as "VeNoticeData": the notice text the notice panel's script shows, with
/// its base type's members reachable through it.
/// </summary>
public class VeNoticeDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Content", get_Content, null),
		};
		LuaScriptMgr.RegisterLib(L, "VeNoticeData", typeof(VeNoticeData), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(VeNoticeData));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Content(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((VeNoticeData)LuaScriptMgr.GetNetObjectSelf(L, 1, "VeNoticeData")).Content);
		return 1;
	}
}
