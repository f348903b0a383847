/*
 * Exposes NetManager.TreasureSendReq to Lua as the table "NetManager.TreasureSendReq", with one
 * request that takes a List<int> object and one response handler that takes a NetEventBase.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class NetManager_TreasureSendReqWrap
{
	public NetManager_TreasureSendReqWrap()
	{
	}

	private static Type classType = typeof(NetManager.TreasureSendReq);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendRequestSendTreasure", new LuaCSFunction(SendRequestSendTreasure)),
			new LuaMethod("OnResponseSendTreasure", new LuaCSFunction(OnResponseSendTreasure)),
			new LuaMethod("New", new LuaCSFunction(_CreateNetManager_TreasureSendReq)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		LuaField[] fields = new LuaField[]
		{
			// None.
		};

		LuaScriptMgr.RegisterLib(L, "NetManager.TreasureSendReq", classType, regs, fields, typeof(object));
	}

	/// <summary>
	/// Zero arguments create one TreasureSendReq; any argument reaches luaL_error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetManager_TreasureSendReq(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NetManager.TreasureSendReq obj = new NetManager.TreasureSendReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.TreasureSendReq.New");
		}

		return 0;
	}

	/// <summary>
	/// Put NetManager.TreasureSendReq class to lua
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Slot 1 must hold a C# List&lt;int&gt; object, fetched through GetNetObject and cast. A
	/// non-null object of another type throws InvalidCastException, while null passes through.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestSendTreasure(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<int> arg0 = (List<int>)LuaScriptMgr.GetNetObject(L, 1, typeof(List<int>));
		NetManager.TreasureSendReq.SendRequestSendTreasure(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards the event from slot 1 after casting it to NetEventBase.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseSendTreasure(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.TreasureSendReq.OnResponseSendTreasure(arg0);
		return 0;
	}
}
