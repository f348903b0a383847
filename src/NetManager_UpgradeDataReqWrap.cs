/*
 * Makes NetManager.UpgradeDataReq callable from Lua under the name NetManager.UpgradeDataReq.
 * Register pairs each Lua-visible name with a static callback and passes them, with no fields, to
 * LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua stack at L, forwards
 * them to the matching static method, and returns how many values it pushed for Lua.
 */
using System;
using LuaInterface;

public class NetManager_UpgradeDataReqWrap
{
	public NetManager_UpgradeDataReqWrap()
	{
	}

	private static Type classType = typeof(NetManager.UpgradeDataReq);

	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("SendRequestUpgrade", new LuaCSFunction(NetManager_UpgradeDataReqWrap.SendRequestUpgrade)),
			new LuaMethod("OnResponseUpgrade", new LuaCSFunction(NetManager_UpgradeDataReqWrap.OnResponseUpgrade)),
			new LuaMethod("New", new LuaCSFunction(NetManager_UpgradeDataReqWrap._CreateNetManager_UpgradeDataReq)),
			new LuaMethod("GetClassType", new LuaCSFunction(NetManager_UpgradeDataReqWrap.GetClassType))
		};
		LuaField[] array2 = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "NetManager.UpgradeDataReq", typeof(NetManager.UpgradeDataReq), array, array2, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNetManager_UpgradeDataReq(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		// New takes no arguments, so a call with any argument gets a Lua error instead of an
		// object.
		if (num == 0)
		{
			NetManager.UpgradeDataReq o = new NetManager.UpgradeDataReq();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.UpgradeDataReq.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, NetManager_UpgradeDataReqWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendRequestUpgrade(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Lua numbers arrive as doubles and the cast truncates toward zero, so 7.9 becomes uid 7.
		int uid = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.UpgradeDataReq.SendRequestUpgrade(uid);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnResponseUpgrade(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase @event = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.UpgradeDataReq.OnResponseUpgrade(@event);
		return 0;
	}
}
