/*
 * Makes the shared player-data requests of NetManager.CommonDataReq callable from Lua, covering
 * soldiers, copies, treasure, guide, friends, friend applications, technology, notices,
 * special-times purchases and battle-count resets. Register must run on a Lua state first. It
 * installs the table NetManager.CommonDataReq, whose string keys map to the callbacks here.
 * Requests come in pairs: a Send entry that Lua calls to issue the request, and an OnRespone entry
 * that forwards a NetEventBase to the matching static handler. Eight of the ten Send entries take
 * no arguments; SendRequestBuySpecialTimes and SendRequestResetBattleCount each take one number
 * converted to int.
 */
using System;
using LuaInterface;

public class NetManager_CommonDataReqWrap 
{
	public NetManager_CommonDataReqWrap()
	{
	}

	/// <summary>
	/// Held in a static field, so every GetClassType call pushes the same Type object.
	/// </summary>
	static Type classType = typeof(NetManager.CommonDataReq);

	public static void Register(System.IntPtr L)
	{
		// There are twenty-two entries: twenty request or response callbacks, plus New and
		// GetClassType. Scripts must use each key exactly as written here, including
		// SendReqeustGetTechnologyData, because lookup is by string.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendRequestPlayerSoldiers", SendRequestPlayerSoldiers),
			new LuaMethod("OnResponePlayerSoldiers", OnResponePlayerSoldiers),
			new LuaMethod("SendRequestPlayerCopiesData", SendRequestPlayerCopiesData),
			new LuaMethod("OnResponePlayerCopiesData", OnResponePlayerCopiesData),
			new LuaMethod("SendRequestGetTreasureData", SendRequestGetTreasureData),
			new LuaMethod("OnResponeGetTreasureData", OnResponeGetTreasureData),
			new LuaMethod("SendRequestGetGuideData", SendRequestGetGuideData),
			new LuaMethod("OnResponeGetGuideData", OnResponeGetGuideData),
			new LuaMethod("SendRequestGetFriendInfoData", SendRequestGetFriendInfoData),
			new LuaMethod("OnResponeGetFriendInfoData", OnResponeGetFriendInfoData),
			new LuaMethod("SendRequestGetApplyFriendData", SendRequestGetApplyFriendData),
			new LuaMethod("OnResponeGetApplyFriendData", OnResponeGetApplyFriendData),
			new LuaMethod("SendReqeustGetTechnologyData", SendReqeustGetTechnologyData),
			new LuaMethod("OnResponeGetTechnologyData", OnResponeGetTechnologyData),
			new LuaMethod("SendRequestBuySpecialTimes", SendRequestBuySpecialTimes),
			new LuaMethod("OnResponeBuySpecialTimes", OnResponeBuySpecialTimes),
			new LuaMethod("SendRequestResetBattleCount", SendRequestResetBattleCount),
			new LuaMethod("OnResponeResetBattleCount", OnResponeResetBattleCount),
			new LuaMethod("SendRequestGetNoticeData", SendRequestGetNoticeData),
			new LuaMethod("OnResponeGetNoticeData", OnResponeGetNoticeData),
			new LuaMethod("New", _CreateNetManager_CommonDataReq),
			new LuaMethod("GetClassType", GetClassType)
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NetManager.CommonDataReq", typeof(NetManager.CommonDataReq), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute is needed because the method is passed to native Lua as a callback; without
	/// it, ahead-of-time compiled builds cannot marshal it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetManager_CommonDataReq(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// lua_gettop gives the number of arguments on the stack. New() with no arguments therefore
		// pushes one instance and returns 1, while New(5) reaches luaL_error instead.
		if (count == 0)
		{
			NetManager.CommonDataReq obj = new NetManager.CommonDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.CommonDataReq.New");
		}

		return 0;
	}

	/// <summary>
	/// Returns 1 to tell Lua that one result, the cached Type, sits on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPlayerSoldiers(IntPtr L)
	{
		// The request carries no payload, so the count is checked against 0 and nothing is read
		// from the stack before the static call.
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.CommonDataReq.SendRequestPlayerSoldiers();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponePlayerSoldiers(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is fetched as a NetEventBase and cast before being handed on. Nothing is pushed
		// back, hence the return of 0.
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.CommonDataReq.OnResponePlayerSoldiers(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPlayerCopiesData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.CommonDataReq.SendRequestPlayerCopiesData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponePlayerCopiesData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.CommonDataReq.OnResponePlayerCopiesData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGetTreasureData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.CommonDataReq.SendRequestGetTreasureData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponeGetTreasureData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.CommonDataReq.OnResponeGetTreasureData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGetGuideData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.CommonDataReq.SendRequestGetGuideData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponeGetGuideData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.CommonDataReq.OnResponeGetGuideData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGetFriendInfoData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.CommonDataReq.SendRequestGetFriendInfoData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponeGetFriendInfoData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.CommonDataReq.OnResponeGetFriendInfoData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGetApplyFriendData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.CommonDataReq.SendRequestGetApplyFriendData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponeGetApplyFriendData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.CommonDataReq.OnResponeGetApplyFriendData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendReqeustGetTechnologyData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.CommonDataReq.SendReqeustGetTechnologyData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponeGetTechnologyData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.CommonDataReq.OnResponeGetTechnologyData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestBuySpecialTimes(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Lua numbers are doubles, so the cast truncates: a value of 2.9 from Lua arrives as 2,
		// and 0.5 arrives as 0.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.CommonDataReq.SendRequestBuySpecialTimes(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponeBuySpecialTimes(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.CommonDataReq.OnResponeBuySpecialTimes(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestResetBattleCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// This uses the same int conversion as the purchase request. The single argument is the
		// only data forwarded, and the static method receives it after truncation.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.CommonDataReq.SendRequestResetBattleCount(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponeResetBattleCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.CommonDataReq.OnResponeResetBattleCount(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGetNoticeData(IntPtr L)
	{
		// This is the last zero-argument request, and its response counterpart follows, keeping
		// the Send and OnRespone pairing used throughout the table.
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.CommonDataReq.SendRequestGetNoticeData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponeGetNoticeData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.CommonDataReq.OnResponeGetNoticeData(arg0);
		return 0;
	}
}
