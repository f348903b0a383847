/*
 * Connects the days-reward calls of NetManager.DaysRewardDataReq to Lua through the table that
 * Register installs under that name. Lua fetches the data with SendReqeustGetDaysRewardData, which
 * takes no arguments, and calls SendGetReward with one number. It hands NetEventBase objects to
 * OnResponeGetDaysRewardData and OnGetDaysReward. Each callback forwards to the static method of
 * the same name and returns how many values it pushed.
 */
using System;
using LuaInterface;

public class NetManager_DaysRewardDataReqWrap 
{
	public NetManager_DaysRewardDataReqWrap()
	{
	}

	static Type classType = typeof(NetManager.DaysRewardDataReq);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendReqeustGetDaysRewardData", SendReqeustGetDaysRewardData),
			new LuaMethod("OnResponeGetDaysRewardData", OnResponeGetDaysRewardData),
			new LuaMethod("SendGetReward", SendGetReward),
			new LuaMethod("OnGetDaysReward", OnGetDaysReward),
			new LuaMethod("New", _CreateNetManager_DaysRewardDataReq),
			new LuaMethod("GetClassType", GetClassType)
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NetManager.DaysRewardDataReq", typeof(NetManager.DaysRewardDataReq), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetManager_DaysRewardDataReq(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NetManager.DaysRewardDataReq obj = new NetManager.DaysRewardDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// The message names the Lua-visible method, so the script error points at
			// NetManager.DaysRewardDataReq.New.
			LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.DaysRewardDataReq.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendReqeustGetDaysRewardData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.DaysRewardDataReq.SendReqeustGetDaysRewardData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponeGetDaysRewardData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.DaysRewardDataReq.OnResponeGetDaysRewardData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendGetReward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The number is cast to int, so 4.0 passes as 4 and 4.6 is truncated to 4.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.DaysRewardDataReq.SendGetReward(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnGetDaysReward(IntPtr L)
	{
		// Expects one argument, and the event object is cast to NetEventBase before being handed
		// to OnGetDaysReward.
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.DaysRewardDataReq.OnGetDaysReward(arg0);
		return 0;
	}
}
