/*
 * Publishes the static request and response methods of NetManager.ActivityDataReq to Lua as the
 * table NetManager.ActivityDataReq. Each Send callback forwards its Lua arguments to the matching
 * static C# call. Each OnResponse callback unwraps a NetEventBase from slot 1 and passes it on, so
 * a script can both start a request and feed a response event back in. The Send and OnResponse
 * callbacks check the argument count first and return 0, pushing nothing.
 */
using System;
using LuaInterface;

public class NetManager_ActivityDataReqWrap
{
	public NetManager_ActivityDataReqWrap()
	{

	}

    /// <summary>
    /// GetClassType pushes this so scripts can obtain the System.Type of the wrapped class.
    /// </summary>
    private static Type classType = typeof(NetManager.ActivityDataReq);
    
	public static void Register(IntPtr L)
	{
		// The table holds seven Send/OnResponse pairs plus New and GetClassType. The string in
		// each entry is the name scripts call, regardless of the C# method it points to.
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod("SendRequestBuyMCard", SendRequestBuyMCard),new LuaMethod("OnResponseBuyMCard", OnResponseBuyMCard),new LuaMethod("SendRequestGetMCardData", SendRequestGetMCardData),new LuaMethod("OnResponseGetMCardData", OnResponseGetMCardData),new LuaMethod("SendRequestBuyVIP", SendRequestBuyVIP),new LuaMethod("OnResponseBuyVIP", OnResponseBuyVIP),new LuaMethod("SendRequestGetFundData", SendRequestGetFundData),new LuaMethod("OnResponseGetFundData", OnResponseGetFundData),new LuaMethod("SendRequestBuyFund", SendRequestBuyFund),new LuaMethod("OnResponseBuyFund", OnResponseBuyFund),new LuaMethod("SendRequestGetFundLvReward", SendRequestGetFundLvReward),new LuaMethod("OnResponseGetFundLvReward", OnResponseGetFundLvReward),new LuaMethod("SendRequestGetActivityData", SendRequestGetActivityData),new LuaMethod("OnResponseGetActivityData", OnResponseGetActivityData),new LuaMethod("New", _CreateNetManager_ActivityDataReq),new LuaMethod("GetClassType", GetClassType)};
		// Unlike the NetCardBuy wrapper, this registers only names and methods, with no field
		// list, Type or base type, so only static calls are exposed.
		LuaScriptMgr.RegisterLib(L, "NetManager.ActivityDataReq", regs);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateNetManager_ActivityDataReq(IntPtr L)
	{
		// New always raises a Lua error, so scripts never hold an instance and use the static
		// calls only.
		LuaDLL.luaL_error(L, "NetManager.ActivityDataReq class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1; 
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestBuyMCard(IntPtr L)
	{
		// The argument count is checked before the C# call, so a wrong arity is caught before any
		// request is sent.
		LuaScriptMgr.CheckArgsCount(L, 0);		
		NetManager.ActivityDataReq.SendRequestBuyMCard();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseBuyMCard(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The response event comes from slot 1 as a .NET object cast to NetEventBase, and it is
		// the only argument this callback takes.
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.ActivityDataReq.OnResponseBuyMCard(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGetMCardData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);		
		NetManager.ActivityDataReq.SendRequestGetMCardData();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseGetMCardData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.ActivityDataReq.OnResponseGetMCardData(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestBuyVIP(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);		
		NetManager.ActivityDataReq.SendRequestBuyVIP();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseBuyVIP(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.ActivityDataReq.OnResponseBuyVIP(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGetFundData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);		
		NetManager.ActivityDataReq.SendRequestGetFundData();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseGetFundData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.ActivityDataReq.OnResponseGetFundData(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestBuyFund(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);		
		NetManager.ActivityDataReq.SendRequestBuyFund();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseBuyFund(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.ActivityDataReq.OnResponseBuyFund(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGetFundLvReward(IntPtr L)
	{
		// Both Lua numbers are truncated to int in order, slot 1 to arg0 and slot 2 to arg1. For
		// example, SendRequestGetFundLvReward(3.8, 1) forwards 3 and 1.
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		NetManager.ActivityDataReq.SendRequestGetFundLvReward(arg0,arg1);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseGetFundLvReward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.ActivityDataReq.OnResponseGetFundLvReward(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGetActivityData(IntPtr L)
	{
		// Like the other zero-argument senders, this forwards nothing from Lua and returns 0
		// because it pushes no result.
		LuaScriptMgr.CheckArgsCount(L, 0);		
		NetManager.ActivityDataReq.SendRequestGetActivityData();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseGetActivityData(IntPtr L)
	{
		// This unwraps the event the same way as every OnResponse callback here and passes it
		// straight through without inspecting it.
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.ActivityDataReq.OnResponseGetActivityData(arg0);
		return 0;
	}
}
