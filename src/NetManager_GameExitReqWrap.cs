/// <summary>
/// Makes NetManager.GameExitReq reachable from Lua under the name "NetManager.GameExitReq":
/// Register binds a no-argument SendRequestGameExit, a one-argument OnResponseGameExit taking a
/// NetEventBase, New and GetClassType. Each wrapper checks its argument count, forwards to the
/// static C# method and reports how many values it pushed.
/// </summary>
public class NetManager_GameExitReqWrap
{
	public NetManager_GameExitReqWrap()
	{
	}
	private static System.Type classType = typeof(NetManager.GameExitReq);
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod("SendRequestGameExit", new LuaInterface.LuaCSFunction(SendRequestGameExit)), new LuaMethod("OnResponseGameExit", new LuaInterface.LuaCSFunction(OnResponseGameExit)), new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateNetManager_GameExitReq)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType))};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "NetManager.GameExitReq", typeof(NetManager.GameExitReq), regs, fields, typeof(object));
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateNetManager_GameExitReq(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		// New builds an object only when lua_gettop reports zero arguments; otherwise luaL_error
		// is raised.
		if (count == 0)
		{
			NetManager.GameExitReq obj = new NetManager.GameExitReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.GameExitReq.New");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestGameExit(System.IntPtr L)
	{
		// Expects no arguments, so the exit request is sent with nothing read from Lua.
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.GameExitReq.SendRequestGameExit();
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponseGameExit(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 must hold the NetEventBase passed on to OnResponseGameExit.
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.GameExitReq.OnResponseGameExit(arg0);
		return 0;
	}
}
