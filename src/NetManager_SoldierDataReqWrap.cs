/*
 * Makes the static soldier requests of NetManager.SoldierDataReq callable from Lua under the table
 * "NetManager.SoldierDataReq". Register binds the names, and each callback checks its argument
 * count, reads the stack slots in order and forwards them to the matching static method. Numbers
 * are truncated to int. Two callbacks fetch a List<int> through GetNetObject, unlike the int
 * arrays that the TeamDataReq wrapper reads with GetArrayNumber. The response callbacks each take
 * a NetEventBase.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class NetManager_SoldierDataReqWrap
{
	public NetManager_SoldierDataReqWrap()
	{
	}

	private static Type classType = typeof(NetManager.SoldierDataReq);

	public static void Register(IntPtr L)
	{
		// The sell call has a single form and a batch form, and both map to requests; only the
		// batch form has a registered response.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendRequestSellSoldier", new LuaCSFunction(SendRequestSellSoldier)),
			new LuaMethod("SendRequestSellSoldiers", new LuaCSFunction(SendRequestSellSoldiers)),
			new LuaMethod("OnResponseSellSoldiers", new LuaCSFunction(OnResponseSellSoldiers)),
			new LuaMethod("SendRequestUpdateLockState", new LuaCSFunction(SendRequestUpdateLockState)),
			new LuaMethod("OnResponseUpdateLockState", new LuaCSFunction(OnResponseUpdateLockState)),
			new LuaMethod("SendRequestCompoundSoldier", new LuaCSFunction(SendRequestCompoundSoldier)),
			new LuaMethod("OnResponseCompoundSoldier", new LuaCSFunction(OnResponseCompoundSoldier)),
			new LuaMethod("New", new LuaCSFunction(_CreateNetManager_SoldierDataReq)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		LuaField[] fields = new LuaField[]
		{
			// None.
		};

		LuaScriptMgr.RegisterLib(L, "NetManager.SoldierDataReq", classType, regs, fields, typeof(object));
	}

	/// <summary>
	/// Zero arguments produce one new SoldierDataReq; any other count reaches luaL_error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetManager_SoldierDataReq(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NetManager.SoldierDataReq obj = new NetManager.SoldierDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.SoldierDataReq.New");
		}

		return 0;
	}

	/// <summary>
	/// Put NetManager.SoldierDataReq class to lua
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Sends one value, truncated to int; for example, 15.0 forwards 15.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestSellSoldier(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.SoldierDataReq.SendRequestSellSoldier(arg0);
		return 0;
	}

	/// <summary>
	/// The list is cast from slot 1. A non-null object of another type throws InvalidCastException,
	/// while a null list passes through to SendRequestSellSoldiers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestSellSoldiers(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<int> arg0 = (List<int>)LuaScriptMgr.GetNetObject(L, 1, typeof(List<int>));
		NetManager.SoldierDataReq.SendRequestSellSoldiers(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseSellSoldiers(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.SoldierDataReq.OnResponseSellSoldiers(arg0);
		return 0;
	}

	/// <summary>
	/// Only a single int crosses over here; no separate state value is read from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestUpdateLockState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.SoldierDataReq.SendRequestUpdateLockState(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseUpdateLockState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.SoldierDataReq.OnResponseUpdateLockState(arg0);
		return 0;
	}

	/// <summary>
	/// Requires exactly three arguments in a fixed order: two numbers in slots 1 and 2, each
	/// truncated to int (4.0 becomes 4), then a List&lt;int&gt; object in slot 3. Reordering them
	/// on the Lua side would make GetNumber read the list slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestCompoundSoldier(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		List<int> arg2 = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		NetManager.SoldierDataReq.SendRequestCompoundSoldier(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseCompoundSoldier(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.SoldierDataReq.OnResponseCompoundSoldier(arg0);
		return 0;
	}
}
