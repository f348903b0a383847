using System;

/// <summary>
/// Binds Reword to Lua as "Reword": Init, by which the login reward panel's script fills a day cell,
/// with its base type's members reachable through it.
/// </summary>
public class RewordWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "Reword", typeof(Reword), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Reword));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		Reword obj = (Reword)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Reword");
		RewardInfo arg0 = (RewardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardInfo));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		obj.Init(arg0, arg1, arg2, arg3);
		return 0;
	}
}
