/// <summary>
/// Exposes the static request and response methods of NetManager.EndLessDataReq to Lua, along with
/// a no-argument New and a GetClassType getter. Register pairs each Lua-visible name with one of
/// the private static callbacks below and hands the table to LuaScriptMgr.RegisterLib under the
/// name "NetManager.EndLessDataReq". Each callback reads its arguments from Lua stack slots
/// numbered from 1 and converts them to the C# parameter types. It then forwards them and returns
/// the count of values it pushed back. Apart from the cached classType, the class holds no state.
/// </summary>
public class NetManager_EndLessDataReqWrap
{
	public NetManager_EndLessDataReqWrap()
	{
	}
	/// <summary>
	/// Read only by GetClassType, which pushes this System.Type to Lua.
	/// </summary>
	private static System.Type classType = typeof(NetManager.EndLessDataReq);
	public static void Register(System.IntPtr L)
	{
		// The string in each entry is the name Lua code calls; New is bound to the constructor
		// wrapper rather than to a method of the same name.
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod("SendRequestEndLessFight", new LuaInterface.LuaCSFunction(SendRequestEndLessFight)), new LuaMethod("OnResponseEndLessFight", new LuaInterface.LuaCSFunction(OnResponseEndLessFight)), new LuaMethod("SendRequestEndLessSettle", new LuaInterface.LuaCSFunction(SendRequestEndLessSettle)), new LuaMethod("OnResponseEndLessSettle", new LuaInterface.LuaCSFunction(OnResponseEndLessSettle)), new LuaMethod("SendRequestEndLessShow", new LuaInterface.LuaCSFunction(SendRequestEndLessShow)), new LuaMethod("OnResponseEndLessShowInfo", new LuaInterface.LuaCSFunction(OnResponseEndLessShowInfo)), new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateNetManager_EndLessDataReq)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType))};
		// An empty field array, so Lua sees only the eight functions listed in regs.
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "NetManager.EndLessDataReq", typeof(NetManager.EndLessDataReq), regs, fields, typeof(object));
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateNetManager_EndLessDataReq(System.IntPtr L)
	{
		// In the Lua C API, lua_gettop equals the number of arguments passed, so New() builds an
		// object while New(5) skips to the error.
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		if (count == 0)
		{
			NetManager.EndLessDataReq obj = new NetManager.EndLessDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		// luaL_error raises a Lua error carrying this message instead of returning a value to the
		// script.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.EndLessDataReq.New");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestEndLessFight(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.List<int>));
		// Casting the double from GetNumber truncates toward zero, so a Lua value of 3.9 arrives
		// as 3 and -1.5 arrives as -1.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		NetManager.EndLessDataReq.SendRequestEndLessFight(arg0, arg1);
		// Returning 0 means no values are pushed, so the Lua call gives back nothing.
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponseEndLessFight(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Each response wrapper takes exactly one argument, a NetEventBase object in slot 1, and
		// forwards it as is.
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.EndLessDataReq.OnResponseEndLessFight(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestEndLessSettle(System.IntPtr L)
	{
		// Lua callers pass four values in the order int, List<int>, int, int; slot 2 is the list.
		LuaScriptMgr.CheckArgsCount(L, 4);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<int>));
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
		NetManager.EndLessDataReq.SendRequestEndLessSettle(arg0, arg1, arg2, arg3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponseEndLessSettle(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.EndLessDataReq.OnResponseEndLessSettle(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestEndLessShow(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.EndLessDataReq.SendRequestEndLessShow();
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponseEndLessShowInfo(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.EndLessDataReq.OnResponseEndLessShowInfo(arg0);
		return 0;
	}
}
