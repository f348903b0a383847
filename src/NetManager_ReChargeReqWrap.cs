/*
 * Binds the static recharge calls of NetManager.ReChargeReq to a Lua table named
 * "NetManager.ReChargeReq", using the same check, read and forward pattern as the other request
 * wrappers. Three callbacks take no arguments, so Lua can trigger either request or the charge
 * handler directly. The two OnResponse* callbacks each take one NetEventBase. None of the
 * forwarded calls push a result, so each of these callbacks returns 0.
 */
using System;
using LuaInterface;

public class NetManager_ReChargeReqWrap
{
	public NetManager_ReChargeReqWrap()
	{
	}

	private static Type classType = typeof(NetManager.ReChargeReq);

	public static void Register(IntPtr L)
	{
		// OnResponseChargeHandler is registered next to OnResponseCharge but takes no event
		// argument.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendRequestReCharge", new LuaCSFunction(SendRequestReCharge)),
			new LuaMethod("OnResponseReCharge", new LuaCSFunction(OnResponseReCharge)),
			new LuaMethod("SendRequestCharge", new LuaCSFunction(SendRequestCharge)),
			new LuaMethod("OnResponseCharge", new LuaCSFunction(OnResponseCharge)),
			new LuaMethod("OnResponseChargeHandler", new LuaCSFunction(OnResponseChargeHandler)),
			new LuaMethod("New", new LuaCSFunction(_CreateNetManager_ReChargeReq)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		LuaField[] fields = new LuaField[]
		{
			// None.
		};

		LuaScriptMgr.RegisterLib(L, "NetManager.ReChargeReq", classType, regs, fields, typeof(object));
	}

	/// <summary>
	/// Zero arguments yield a new ReChargeReq and one result; any argument reaches luaL_error
	/// instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetManager_ReChargeReq(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NetManager.ReChargeReq obj = new NetManager.ReChargeReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.ReChargeReq.New");
		}

		return 0;
	}

	/// <summary>
	/// Put NetManager.ReChargeReq class to lua
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// The count check is for zero arguments, so a call such as SendRequestReCharge(1) does not
	/// pass it. The extra value is not silently ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestReCharge(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.ReChargeReq.SendRequestReCharge();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseReCharge(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.ReChargeReq.OnResponseReCharge(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestCharge(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.ReChargeReq.SendRequestCharge();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseCharge(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.ReChargeReq.OnResponseCharge(arg0);
		return 0;
	}

	/// <summary>
	/// Unlike OnResponseCharge, this entry passes nothing to the C# side, so any state it acts on
	/// lives inside ReChargeReq.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseChargeHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.ReChargeReq.OnResponseChargeHandler();
		return 0;
	}
}
