/*
 * Exposes the formation save request of NetManager.TeamDataReq and its response handler to Lua
 * under the table "NetManager.TeamDataReq". Unlike the wrappers that take a List<int>, the save
 * call reads two int arrays through GetArrayNumber<int>.
 */
using System;
using LuaInterface;

public class NetManager_TeamDataReqWrap
{
	public NetManager_TeamDataReqWrap()
	{
	}

	private static Type classType = typeof(NetManager.TeamDataReq);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendRequestSaveFormation", new LuaCSFunction(SendRequestSaveFormation)),
			new LuaMethod("OnResponseSaveFormation", new LuaCSFunction(OnResponseSaveFormation)),
			new LuaMethod("New", new LuaCSFunction(_CreateNetManager_TeamDataReq)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		LuaField[] fields = new LuaField[]
		{
			// None.
		};

		LuaScriptMgr.RegisterLib(L, "NetManager.TeamDataReq", classType, regs, fields, typeof(object));
	}

	/// <summary>
	/// Zero arguments create one TeamDataReq; any argument reaches luaL_error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetManager_TeamDataReq(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NetManager.TeamDataReq obj = new NetManager.TeamDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.TeamDataReq.New");
		}

		return 0;
	}

	/// <summary>
	/// Put NetManager.TeamDataReq class to lua
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Reads three slots in a fixed order: a number truncated to int from slot 1, then int arrays
	/// from slots 2 and 3. All three are read before SendRequestSaveFormation is called, so it
	/// receives them together.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestSaveFormation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int[] arg1 = LuaScriptMgr.GetArrayNumber<int>(L, 2);
		int[] arg2 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		NetManager.TeamDataReq.SendRequestSaveFormation(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseSaveFormation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.TeamDataReq.OnResponseSaveFormation(arg0);
		return 0;
	}
}
