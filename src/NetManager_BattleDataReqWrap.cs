/*
 * Binds NetManager.BattleDataReq to Lua under that name, with a no-argument New, GetClassType, and
 * static forwards for SendRequestGoldCopiesData, SendRequestNormalFight and three response calls.
 * The Send callbacks convert Lua numbers to int and a .NET object to List<int> before calling the
 * C# method. The response callbacks unwrap a NetEventBase, and none of the forwarding callbacks
 * push a result.
 */
using System;
using LuaInterface;

public class NetManager_BattleDataReqWrap
{
	public NetManager_BattleDataReqWrap()
	{

	}

    private static Type classType = typeof(NetManager.BattleDataReq);
    
	public static void Register(IntPtr L)
	{
		// OnResponeTribeBossFight has no matching send entry in this table. The Lua names are
		// spelled exactly like the C# methods, including Respone.
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod("SendRequestGoldCopiesData", SendRequestGoldCopiesData),new LuaMethod("OnResponeGoldCopiesData", OnResponeGoldCopiesData),new LuaMethod("SendRequestNormalFight", SendRequestNormalFight),new LuaMethod("OnResponseNormalFight", OnResponseNormalFight),new LuaMethod("OnResponeTribeBossFight", OnResponeTribeBossFight),new LuaMethod("New", _CreateNetManager_BattleDataReq),new LuaMethod("GetClassType", GetClassType)};
		// With an empty field list, the class is registered with its type and base but exposes no
		// members to read or write.
		LuaField[] fields = new LuaField[]{};
		LuaScriptMgr.RegisterLib(L, "NetManager.BattleDataReq", typeof(NetManager.BattleDataReq), regs, fields, typeof(object));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateNetManager_BattleDataReq(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only New() with no arguments builds an instance, and any argument count above zero
		// raises the error below.
		if (count == 0)
		{
			NetManager.BattleDataReq obj = new NetManager.BattleDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1; 		
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.BattleDataReq.New");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1; 
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGoldCopiesData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The single argument is truncated to int, so 4.5 becomes 4.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.BattleDataReq.SendRequestGoldCopiesData(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponeGoldCopiesData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.BattleDataReq.OnResponeGoldCopiesData(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestNormalFight(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// Slot 2 is fetched as a .NET object and cast to List<int>, so the argument order is
		// number, list, number.
		System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<int>));
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
		NetManager.BattleDataReq.SendRequestNormalFight(arg0,arg1,arg2);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseNormalFight(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.BattleDataReq.OnResponseNormalFight(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponeTribeBossFight(IntPtr L)
	{
		// This follows the same pattern as the other response callbacks: one NetEventBase in,
		// nothing pushed back.
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.BattleDataReq.OnResponeTribeBossFight(arg0);
		return 0;
	}
}
