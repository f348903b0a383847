using System;
using LuaInterface;

/// <summary>
/// Binds UIMessageBox to Lua as "UIMessageBox": the error box the Lua screens show for a refused reply.
/// </summary>
public class UIMessageBoxWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ShowErrorCodeBox", ShowErrorCodeBox),
		};
		LuaScriptMgr.RegisterLib(L, "UIMessageBox", typeof(UIMessageBox), regs, new LuaField[0], typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowErrorCodeBox(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIMessageBox.ShowErrorCodeBox((int)LuaScriptMgr.GetNumber(L, 1));
		return 0;
	}
}
