/*
 * Exposes the static PVP request and response calls of NetManager.PVPDataReq to Lua. Register
 * binds each Lua name to a static callback. Most entries come in pairs: a SendRequest call taking
 * zero, one or three arguments, and an OnResponse call taking one NetEventBase. Every callback
 * reads arguments by stack position and forwards them unchanged. Only New and GetClassType push a
 * result and return 1; the rest return 0.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class NetManager_PVPDataReqWrap
{
	public NetManager_PVPDataReqWrap() {}
	static Type classType = typeof(NetManager.PVPDataReq);

	public static void Register(IntPtr L)
	{
		// Each string is the Lua-facing name and must match script calls exactly. Note the
		// differing case between the PVP and Pvp prefixes, which Lua treats as distinct names.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendRequestPVPRankData", SendRequestPVPRankData),
			new LuaMethod("OnResponsePVPRankData", OnResponsePVPRankData),
			new LuaMethod("SendRequestPVPFight", SendRequestPVPFight),
			new LuaMethod("OnResponsePVPFight", OnResponsePVPFight),
			new LuaMethod("SendRequestPVPFightSettle", SendRequestPVPFightSettle),
			new LuaMethod("OnResponsePVPFightSettle", OnResponsePVPFightSettle),
			new LuaMethod("SendRequestAncientFight", SendRequestAncientFight),
			new LuaMethod("OnResponseAncientFight", OnResponseAncientFight),
			new LuaMethod("SendRequestPvpOtherData", SendRequestPvpOtherData),
			new LuaMethod("OnResponsePvpOtherData", OnResponsePvpOtherData),
			new LuaMethod("SendRequestPvpRecord", SendRequestPvpRecord),
			new LuaMethod("OnResponsePvpRecord", OnResponsePvpRecord),
			new LuaMethod("SendRequestPvpReward", SendRequestPvpReward),
			new LuaMethod("OnResponsePvpReward", OnResponsePvpReward),
			new LuaMethod("SendRequestPvpRevenge", SendRequestPvpRevenge),
			new LuaMethod("OnResponsePvpRevenge", OnResponsePvpRevenge),
			new LuaMethod("SendRequestPvpRecReward", SendRequestPvpRecReward),
			new LuaMethod("OnResponsePvpRecReward", OnResponsePvpRecReward),
			new LuaMethod("SendRequestPvpMatch", SendRequestPvpMatch),
			new LuaMethod("OnResponsePvpMatch", OnResponsePvpMatch),
			new LuaMethod("SendRequestPvpShop", SendRequestPvpShop),
			new LuaMethod("OnResponsePvpShop", OnResponsePvpShop),
			new LuaMethod("SendRequestPvpBuy", SendRequestPvpBuy),
			new LuaMethod("OnResponsePvpBuy", OnResponsePvpBuy),
			new LuaMethod("New", _CreateNetManager_PVPDataReq),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		// Registered with object as the base type. The empty fields array exposes no properties.
		LuaScriptMgr.RegisterLib(L, "NetManager.PVPDataReq", typeof(NetManager.PVPDataReq), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute lets native Lua call this static callback under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetManager_PVPDataReq(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a zero-argument New constructs an instance and returns 1. New(1) reaches the error
		// below instead.
		if (count == 0)
		{
			NetManager.PVPDataReq obj = new NetManager.PVPDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.PVPDataReq.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type; the return of 1 tells Lua one value is on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPVPRankData(IntPtr L)
	{
		// Requesting rank data takes no arguments.
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.PVPDataReq.SendRequestPVPRankData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponsePVPRankData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Position 1 must hold a NetEventBase; the cast fails for any other object type.
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.PVPDataReq.OnResponsePVPRankData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPVPFight(IntPtr L)
	{
		// Three positions are read. The list comes first here, but last in
		// SendRequestPVPFightSettle.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Position 1 must hold a List<int> object, which is unboxed by cast rather than built from
		// Lua numbers.
		List<int> arg0 = (List<int>)LuaScriptMgr.GetNetObject(L, 1, typeof(List<int>));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Positions 2 and 3 are truncated to int, so (list, 1.8, 2.2) forwards (list, 1, 2).
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
		NetManager.PVPDataReq.SendRequestPVPFight(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponsePVPFight(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		// Forwards the fight response event unchanged and pushes nothing back to Lua.
		NetManager.PVPDataReq.OnResponsePVPFight(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPVPFightSettle(IntPtr L)
	{
		// Order differs from SendRequestPVPFight: two numbers at positions 1 and 2, then the list
		// at position 3. Swapping the order in a script makes the cast or the number read fail.
		LuaScriptMgr.CheckArgsCount(L, 3);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Read from position 3, so the list must be the last argument passed from Lua.
		List<int> arg2 = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		NetManager.PVPDataReq.SendRequestPVPFightSettle(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponsePVPFightSettle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.PVPDataReq.OnResponsePVPFightSettle(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestAncientFight(IntPtr L)
	{
		// No arguments; the count is checked before the call is forwarded.
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.PVPDataReq.SendRequestAncientFight();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseAncientFight(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		// Same single-event shape as every other OnResponse callback in this table.
		NetManager.PVPDataReq.OnResponseAncientFight(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPvpOtherData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The one number is truncated to int before it is forwarded, so 12.6 becomes 12.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.PVPDataReq.SendRequestPvpOtherData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponsePvpOtherData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.PVPDataReq.OnResponsePvpOtherData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPvpRecord(IntPtr L)
	{
		// Fetching the record list takes no arguments.
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.PVPDataReq.SendRequestPvpRecord();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponsePvpRecord(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		// The record response event comes from position 1 as a NetEventBase.
		NetManager.PVPDataReq.OnResponsePvpRecord(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPvpReward(IntPtr L)
	{
		// Requesting the reward takes no arguments, unlike SendRequestPvpRecReward, which takes
		// one number.
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.PVPDataReq.SendRequestPvpReward();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponsePvpReward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.PVPDataReq.OnResponsePvpReward(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPvpRevenge(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The number at position 1 is truncated to int, so -4.5 becomes -4.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.PVPDataReq.SendRequestPvpRevenge(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponsePvpRevenge(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.PVPDataReq.OnResponsePvpRevenge(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPvpRecReward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// One number, truncated to int, as in SendRequestPvpRevenge.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.PVPDataReq.SendRequestPvpRecReward(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponsePvpRecReward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		// Forwards the event for the record-reward response and returns 0.
		NetManager.PVPDataReq.OnResponsePvpRecReward(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPvpMatch(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The number at position 1 is truncated to int before the match request is forwarded.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.PVPDataReq.SendRequestPvpMatch(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponsePvpMatch(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		// Forwards the match response event; nothing is returned to Lua.
		NetManager.PVPDataReq.OnResponsePvpMatch(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPvpShop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The shop call takes one number, truncated toward zero before it is forwarded.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.PVPDataReq.SendRequestPvpShop(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponsePvpShop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		// The shop response event must be a NetEventBase at position 1.
		NetManager.PVPDataReq.OnResponsePvpShop(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPvpBuy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The buy call takes one number, truncated to int, so 7.99 forwards 7.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.PVPDataReq.SendRequestPvpBuy(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponsePvpBuy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The last response callback follows the same shape: one NetEventBase cast from position
		// 1, forwarded, and 0 returned.
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.PVPDataReq.OnResponsePvpBuy(arg0);
		return 0;
	}
}
