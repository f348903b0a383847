/// <summary>
/// Exposes NetManager.GuideSendReq to Lua as "NetManager.GuideSendReq" with four functions:
/// SendRequestGuideData, OnResponseGuideData, New and GetClassType. The request wrapper forwards
/// one List&lt;int&gt; taken from the Lua stack, the response wrapper forwards one NetEventBase,
/// and neither pushes a result.
/// </summary>
public class NetManager_GuideSendReqWrap
{
	public NetManager_GuideSendReqWrap()
	{
	}
	private static System.Type classType = typeof(NetManager.GuideSendReq);
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod("SendRequestGuideData", new LuaInterface.LuaCSFunction(SendRequestGuideData)), new LuaMethod("OnResponseGuideData", new LuaInterface.LuaCSFunction(OnResponseGuideData)), new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateNetManager_GuideSendReq)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType))};
		LuaField[] fields = new LuaField[0];
		// Registered with an empty field list, and object is passed to RegisterLib as the base
		// type.
		LuaScriptMgr.RegisterLib(L, "NetManager.GuideSendReq", typeof(NetManager.GuideSendReq), regs, fields, typeof(object));
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateNetManager_GuideSendReq(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		if (count == 0)
		{
			NetManager.GuideSendReq obj = new NetManager.GuideSendReq();
			LuaScriptMgr.PushObject(L, obj);
			// One result, the new object, is left on the stack.
			return 1;
		}
		
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.GuideSendReq.New");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestGuideData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The only argument, in slot 1, is fetched with GetNetObject as a List<int> and cast to
		// that type before being passed on.
		System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.List<int>));
		NetManager.GuideSendReq.SendRequestGuideData(arg0);
		// Returns 0, so Lua receives no values from this call.
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponseGuideData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.GuideSendReq.OnResponseGuideData(arg0);
		return 0;
	}
}
