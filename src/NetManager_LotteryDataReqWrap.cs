/*
 * Exposes the static request and response calls of NetManager.LotteryDataReq to Lua. Register
 * binds each Lua name to a static callback. Each callback checks the argument count, forwards the
 * values and returns 0, because the forwarded calls push nothing back. Only New and GetClassType
 * return 1.
 */
using System;
using LuaInterface;

public class NetManager_LotteryDataReqWrap
{
	public NetManager_LotteryDataReqWrap() {}
	static Type classType = typeof(NetManager.LotteryDataReq);

	public static void Register(IntPtr L)
	{
		// The Lua-facing names must match what scripts call, letter for letter, as in
		// OnResponeLotteryInfo.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendRequestLotteryInfo", SendRequestLotteryInfo),
			new LuaMethod("OnResponeLotteryInfo", OnResponeLotteryInfo),
			new LuaMethod("SendRequestLottery", SendRequestLottery),
			new LuaMethod("OnResponeLotteryResult", OnResponeLotteryResult),
			new LuaMethod("New", _CreateNetManager_LotteryDataReq),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NetManager.LotteryDataReq", typeof(NetManager.LotteryDataReq), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute lets native Lua call this static method under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetManager_LotteryDataReq(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Any argument to New, such as New(1), fails this test and raises a Lua error instead of
		// constructing an instance.
		if (count == 0)
		{
			NetManager.LotteryDataReq obj = new NetManager.LotteryDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.LotteryDataReq.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestLotteryInfo(IntPtr L)
	{
		// A count of zero is required, and it is checked before the request call is forwarded.
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.LotteryDataReq.SendRequestLotteryInfo();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponeLotteryInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The value at position 1 is cast to NetEventBase, so any other object type makes the cast
		// fail.
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.LotteryDataReq.OnResponeLotteryInfo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestLottery(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both numbers are read in stack order and truncated to int, so SendRequestLottery(2.7, 1)
		// forwards (2, 1).
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		NetManager.LotteryDataReq.SendRequestLottery(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponeLotteryResult(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Same shape as OnResponeLotteryInfo: one NetEventBase, no result returned.
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.LotteryDataReq.OnResponeLotteryResult(arg0);
		return 0;
	}
}
