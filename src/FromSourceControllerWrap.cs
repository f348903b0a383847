using System;

/// <summary>
/// Binds FromSourceController to Lua as "FromSourceController": Refresh, by which the material source
/// panel's script lists the stages that drop a material, with its base type's members reachable
/// through it.
/// </summary>
public class FromSourceControllerWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Refresh", Refresh),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "FromSourceController", typeof(FromSourceController), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(FromSourceController));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FromSourceController obj = (FromSourceController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FromSourceController");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.Refresh(arg0);
		return 0;
	}
}
