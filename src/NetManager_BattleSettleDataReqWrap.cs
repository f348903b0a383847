/*
 * Makes NetManager.BattleSettleDataReq callable from Lua through a no-argument New, GetClassType,
 * SendRequestBattleSettle and OnResponseBattleSettle. The send callback gathers twelve positional
 * Lua arguments into ten ints and two List<int> values in a fixed order and forwards them in one
 * static call. The response callback hands a NetEventBase on.
 */
using System;
using LuaInterface;

public class NetManager_BattleSettleDataReqWrap
{
	public NetManager_BattleSettleDataReqWrap()
	{

	}

    private static Type classType = typeof(NetManager.BattleSettleDataReq);
    
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod("SendRequestBattleSettle", SendRequestBattleSettle),new LuaMethod("OnResponseBattleSettle", OnResponseBattleSettle),new LuaMethod("New", _CreateNetManager_BattleSettleDataReq),new LuaMethod("GetClassType", GetClassType)};
		LuaField[] fields = new LuaField[]{};
		LuaScriptMgr.RegisterLib(L, "NetManager.BattleSettleDataReq", typeof(NetManager.BattleSettleDataReq), regs, fields, typeof(object));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateNetManager_BattleSettleDataReq(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New() returns one instance, and any argument to New raises the Lua error below.
		if (count == 0)
		{
			NetManager.BattleSettleDataReq obj = new NetManager.BattleSettleDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1; 		
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.BattleSettleDataReq.New");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1; 
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestBattleSettle(IntPtr L)
	{
		// Twelve arguments are expected, and the slot numbers below map one-to-one onto arg0 to
		// arg11, so changing a slot here changes which value the C# method receives.
		LuaScriptMgr.CheckArgsCount(L, 12);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
		// Slots 5 and 6 are the only non-numeric arguments. Each is a .NET object cast to
		// List<int>, so script callers must keep the lists at positions 5 and 6.
		System.Collections.Generic.List<int> arg4 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.List<int>));
		System.Collections.Generic.List<int> arg5 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 6, typeof(System.Collections.Generic.List<int>));
		int arg6 = (int)LuaScriptMgr.GetNumber(L, 7);
		int arg7 = (int)LuaScriptMgr.GetNumber(L, 8);
		int arg8 = (int)LuaScriptMgr.GetNumber(L, 9);
		int arg9 = (int)LuaScriptMgr.GetNumber(L, 10);
		int arg10 = (int)LuaScriptMgr.GetNumber(L, 11);
		int arg11 = (int)LuaScriptMgr.GetNumber(L, 12);
		// Each numeric slot was truncated toward zero on its own before this call, so 7.9 in slot
		// 8 arrives as arg7 = 7.
		NetManager.BattleSettleDataReq.SendRequestBattleSettle(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,arg9,arg10,arg11);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseBattleSettle(IntPtr L)
	{
		// This takes exactly one NetEventBase and pushes nothing back.
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.BattleSettleDataReq.OnResponseBattleSettle(arg0);
		return 0;
	}
}
