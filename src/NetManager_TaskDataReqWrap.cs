/*
 * Registers the static task and activity calls of NetManager.TaskDataReq in Lua as the table
 * "NetManager.TaskDataReq". The calls form four request and response pairs. SendRequestActivity
 * and SendRequestTask take no arguments, the two *Complete requests take one number truncated to
 * int, and each OnResponse* callback takes a NetEventBase. Register must run on the Lua state
 * before scripts use these names. No callback returns a value to Lua except New and GetClassType.
 */
using System;
using LuaInterface;

public class NetManager_TaskDataReqWrap
{
	public NetManager_TaskDataReqWrap()
	{
	}

	private static Type classType = typeof(NetManager.TaskDataReq);

	public static void Register(IntPtr L)
	{
		// The response names do not mirror their requests exactly: SendRequestActivity pairs with
		// OnResponseActivityData, and SendRequestTask pairs with OnResponseAllTaskData. Lua must
		// use the names as listed.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendRequestActivity", new LuaCSFunction(SendRequestActivity)),
			new LuaMethod("OnResponseActivityData", new LuaCSFunction(OnResponseActivityData)),
			new LuaMethod("SendRequestActivityComplete", new LuaCSFunction(SendRequestActivityComplete)),
			new LuaMethod("OnResponseActivityComplete", new LuaCSFunction(OnResponseActivityComplete)),
			new LuaMethod("SendRequestTask", new LuaCSFunction(SendRequestTask)),
			new LuaMethod("OnResponseAllTaskData", new LuaCSFunction(OnResponseAllTaskData)),
			new LuaMethod("SendRequestTaskComplete", new LuaCSFunction(SendRequestTaskComplete)),
			new LuaMethod("OnResponseTaskComplete", new LuaCSFunction(OnResponseTaskComplete)),
			new LuaMethod("New", new LuaCSFunction(_CreateNetManager_TaskDataReq)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		LuaField[] fields = new LuaField[]
		{
			// None.
		};

		LuaScriptMgr.RegisterLib(L, "NetManager.TaskDataReq", classType, regs, fields, typeof(object));
	}

	/// <summary>
	/// Only an empty argument list creates a TaskDataReq; anything else reaches luaL_error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetManager_TaskDataReq(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NetManager.TaskDataReq obj = new NetManager.TaskDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.TaskDataReq.New");
		}

		return 0;
	}

	/// <summary>
	/// Put NetManager.TaskDataReq class to lua
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Takes no arguments, so the Lua call must be made with an empty argument list to pass the
	/// count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestActivity(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.TaskDataReq.SendRequestActivity();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseActivityData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.TaskDataReq.OnResponseActivityData(arg0);
		return 0;
	}

	/// <summary>
	/// The number in slot 1 is truncated toward zero before forwarding, so 7.9 becomes 7 and -0.5
	/// becomes 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestActivityComplete(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.TaskDataReq.SendRequestActivityComplete(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseActivityComplete(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.TaskDataReq.OnResponseActivityComplete(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestTask(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.TaskDataReq.SendRequestTask();
		return 0;
	}

	/// <summary>
	/// The event object is cast from slot 1; a non-null object of another type throws
	/// InvalidCastException.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseAllTaskData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.TaskDataReq.OnResponseAllTaskData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestTaskComplete(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.TaskDataReq.SendRequestTaskComplete(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseTaskComplete(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.TaskDataReq.OnResponseTaskComplete(arg0);
		return 0;
	}
}
