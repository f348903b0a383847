using System;

/// <summary>
/// Binds UIMessageBox to Lua as "UIMessageBox": the error box of a refused reply (ShowErrorCodeBox).
/// </summary>
public class UIMessageBoxWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ShowErrorCodeBox", ShowErrorCodeBox),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "UIMessageBox", typeof(UIMessageBox), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowErrorCodeBox(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIMessageBox.ShowErrorCodeBox((int)LuaScriptMgr.GetNumber(L, 1));
		return 0;
	}
}
