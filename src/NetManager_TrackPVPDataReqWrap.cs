/*
 * Lets Lua drive the match and battle messages of NetManager.TrackPVPDataReq through a table named
 * "NetManager.TrackPVPDataReq". Lua starts matching with a request that takes no arguments. It
 * then relays server events as NetEventBase objects to the C# handlers: the match response, battle
 * data, entry and match-fail notifications. Two Send* callbacks pass numbers back as ints: a
 * put-soldier notice with two values and a settlement notice with one.
 */
using System;
using LuaInterface;

public class NetManager_TrackPVPDataReqWrap
{
	public NetManager_TrackPVPDataReqWrap()
	{
	}

	private static Type classType = typeof(NetManager.TrackPVPDataReq);

	public static void Register(IntPtr L)
	{
		// Each name is registered exactly as spelled, so scripts must call
		// "OnNotiftTrackPVPBattleData" with that spelling.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendRequestPVPMatchOpponent", new LuaCSFunction(SendRequestPVPMatchOpponent)),
			new LuaMethod("OnResponsePVPMatchOpponent", new LuaCSFunction(OnResponsePVPMatchOpponent)),
			new LuaMethod("OnNotiftTrackPVPBattleData", new LuaCSFunction(OnNotiftTrackPVPBattleData)),
			new LuaMethod("OnNotifyTrackPVPEntry", new LuaCSFunction(OnNotifyTrackPVPEntry)),
			new LuaMethod("OnNotifyTrackPVPMatchFail", new LuaCSFunction(OnNotifyTrackPVPMatchFail)),
			new LuaMethod("SendNotifyTrackPVPPutSoldier", new LuaCSFunction(SendNotifyTrackPVPPutSoldier)),
			new LuaMethod("SendNotifyTrackPVPSettlement", new LuaCSFunction(SendNotifyTrackPVPSettlement)),
			new LuaMethod("New", new LuaCSFunction(_CreateNetManager_TrackPVPDataReq)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		LuaField[] fields = new LuaField[]
		{
			// None.
		};

		LuaScriptMgr.RegisterLib(L, "NetManager.TrackPVPDataReq", classType, regs, fields, typeof(object));
	}

	/// <summary>
	/// An empty argument list creates one TrackPVPDataReq; any argument reaches luaL_error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetManager_TrackPVPDataReq(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NetManager.TrackPVPDataReq obj = new NetManager.TrackPVPDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.TrackPVPDataReq.New");
		}

		return 0;
	}

	/// <summary>
	/// Put NetManager.TrackPVPDataReq class to lua
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and pushes no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPVPMatchOpponent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.TrackPVPDataReq.SendRequestPVPMatchOpponent();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponsePVPMatchOpponent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.TrackPVPDataReq.OnResponsePVPMatchOpponent(arg0);
		return 0;
	}

	/// <summary>
	/// The event object is cast from slot 1; a non-null object of another type throws
	/// InvalidCastException.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnNotiftTrackPVPBattleData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.TrackPVPDataReq.OnNotiftTrackPVPBattleData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnNotifyTrackPVPEntry(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.TrackPVPDataReq.OnNotifyTrackPVPEntry(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnNotifyTrackPVPMatchFail(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.TrackPVPDataReq.OnNotifyTrackPVPMatchFail(arg0);
		return 0;
	}

	/// <summary>
	/// Slot order matters: slot 1 goes to the first parameter and slot 2 to the second, each
	/// truncated, so a call with (3, 2.5) forwards (3, 2).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendNotifyTrackPVPPutSoldier(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		NetManager.TrackPVPDataReq.SendNotifyTrackPVPPutSoldier(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// A single number is truncated to int and forwarded.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendNotifyTrackPVPSettlement(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.TrackPVPDataReq.SendNotifyTrackPVPSettlement(arg0);
		return 0;
	}
}
