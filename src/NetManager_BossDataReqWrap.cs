/*
 * Wraps NetManager.BossDataReq for Lua under that name, exposing a no-argument New, GetClassType,
 * three send methods and three response methods. The send callbacks read positional Lua arguments,
 * turn numbers into ints and .NET objects into List<int>, then call the static C# method. The
 * response callbacks pass a NetEventBase from slot 1 straight through. All callbacks other than
 * New and GetClassType return 0 because they push nothing.
 */
using System;
using LuaInterface;

public class NetManager_BossDataReqWrap
{
	public NetManager_BossDataReqWrap()
	{

	}

    private static Type classType = typeof(NetManager.BossDataReq);
    
	public static void Register(IntPtr L)
	{
		// Send and response names do not mirror each other exactly, as with
		// SendRequestGetBossSettle and OnResponseBossSettleInfo, so scripts must use these exact
		// strings.
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod("SendRequestBossFight", SendRequestBossFight),new LuaMethod("OnResponseBossFight", OnResponseBossFight),new LuaMethod("SendRequestGetBossSettle", SendRequestGetBossSettle),new LuaMethod("OnResponseBossSettleInfo", OnResponseBossSettleInfo),new LuaMethod("SendRequestBossShow", SendRequestBossShow),new LuaMethod("OnResponseBossShowInfo", OnResponseBossShowInfo),new LuaMethod("New", _CreateNetManager_BossDataReq),new LuaMethod("GetClassType", GetClassType)};
		LuaField[] fields = new LuaField[]{};
		LuaScriptMgr.RegisterLib(L, "NetManager.BossDataReq", typeof(NetManager.BossDataReq), regs, fields, typeof(object));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateNetManager_BossDataReq(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New() yields one instance, and New(x) or any other call with arguments raises the error
		// below.
		if (count == 0)
		{
			NetManager.BossDataReq obj = new NetManager.BossDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1; 		
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.BossDataReq.New");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1; 
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestBossFight(IntPtr L)
	{
		// The argument order here is list first, then number, which differs from the number, list,
		// number order of SendRequestGetBossSettle.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.List<int>));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		NetManager.BossDataReq.SendRequestBossFight(arg0,arg1);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseBossFight(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.BossDataReq.OnResponseBossFight(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGetBossSettle(IntPtr L)
	{
		// Slots 1 and 3 are truncated to int and slot 2 is cast to List<int>, so a call with (2.0,
		// list, 9.6) forwards 2, the list, and 9.
		LuaScriptMgr.CheckArgsCount(L, 3);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<int>));
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
		NetManager.BossDataReq.SendRequestGetBossSettle(arg0,arg1,arg2);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseBossSettleInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.BossDataReq.OnResponseBossSettleInfo(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestBossShow(IntPtr L)
	{
		// No arguments are expected, and the call is forwarded as is.
		LuaScriptMgr.CheckArgsCount(L, 0);		
		NetManager.BossDataReq.SendRequestBossShow();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseBossShowInfo(IntPtr L)
	{
		// The last response callback follows the shared pattern: one NetEventBase from slot 1,
		// nothing pushed back.
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.BossDataReq.OnResponseBossShowInfo(arg0);
		return 0;
	}
}
