/*
 * Makes NetManager.VersionReq callable from Lua under the name NetManager.VersionReq. Register
 * pairs five Lua-visible names with static callbacks and passes them, with no fields, to
 * LuaScriptMgr.RegisterLib. Each callback checks the argument count on the Lua stack at L,
 * forwards to the static method of the same name, and returns how many values it pushed back: one
 * for New and GetClassType, zero for the rest.
 */
using System;
using LuaInterface;

public class NetManager_VersionReqWrap
{
	public NetManager_VersionReqWrap()
	{
	}

	private static Type classType = typeof(NetManager.VersionReq);

	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("SendRequestVersion", new LuaCSFunction(NetManager_VersionReqWrap.SendRequestVersion)),
			new LuaMethod("SendRequestVersionWithScene", new LuaCSFunction(NetManager_VersionReqWrap.SendRequestVersionWithScene)),
			new LuaMethod("OnResponseVersion", new LuaCSFunction(NetManager_VersionReqWrap.OnResponseVersion)),
			new LuaMethod("New", new LuaCSFunction(NetManager_VersionReqWrap._CreateNetManager_VersionReq)),
			new LuaMethod("GetClassType", new LuaCSFunction(NetManager_VersionReqWrap.GetClassType))
		};
		LuaField[] array2 = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "NetManager.VersionReq", typeof(NetManager.VersionReq), array, array2, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNetManager_VersionReq(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		// Only a call with no arguments builds and pushes a new VersionReq; anything else raises a
		// Lua error.
		if (num == 0)
		{
			NetManager.VersionReq o = new NetManager.VersionReq();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.VersionReq.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, NetManager_VersionReqWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendRequestVersion(IntPtr L)
	{
		// Both send entry points require an empty argument list before calling into
		// NetManager.VersionReq.
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.VersionReq.SendRequestVersion();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendRequestVersionWithScene(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.VersionReq.SendRequestVersionWithScene();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnResponseVersion(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase @event = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.VersionReq.OnResponseVersion(@event);
		return 0;
	}
}
