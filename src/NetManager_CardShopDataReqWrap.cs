/*
 * Bridges the card-shop network calls to Lua: Register installs a library table named
 * NetManager.CardShopDataReq whose entries are the static callbacks below, and Lua code then calls
 * those entries. Each callback reads its arguments from the Lua stack and forwards them to the
 * same-named static method on NetManager.CardShopDataReq. It then returns how many values it
 * pushed back. The two Send entries take one number converted to int, and the response and notify
 * entries each take one NetEventBase object.
 */
using System;
using LuaInterface;

public class NetManager_CardShopDataReqWrap 
{
	public NetManager_CardShopDataReqWrap()
	{
	}

	/// <summary>
	/// Computed once, so GetClassType can push the wrapped type without evaluating typeof on every
	/// call.
	/// </summary>
	static Type classType = typeof(NetManager.CardShopDataReq);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendRequestCardShop", SendRequestCardShop),
			new LuaMethod("OnResponseCardShop", OnResponseCardShop),
			new LuaMethod("SendRequestCardBuy", SendRequestCardBuy),
			new LuaMethod("OnResponseCardBuy", OnResponseCardBuy),
			new LuaMethod("OnNotifyCardShop", OnNotifyCardShop),
			new LuaMethod("New", _CreateNetManager_CardShopDataReq),
			new LuaMethod("GetClassType", GetClassType)
		};

		LuaField[] fields = new LuaField[]
		{
		};

		// The fields array is empty, so no properties are exposed, and typeof(object) is passed as
		// the base type.
		LuaScriptMgr.RegisterLib(L, "NetManager.CardShopDataReq", typeof(NetManager.CardShopDataReq), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetManager_CardShopDataReq(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts only an empty argument list. With zero arguments it builds an instance and
		// returns 1 for the one pushed object; with any other count, luaL_error raises a Lua
		// error.
		if (count == 0)
		{
			NetManager.CardShopDataReq obj = new NetManager.CardShopDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.CardShopDataReq.New");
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
	static int SendRequestCardShop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNumber yields a Lua number, and the cast to int truncates toward zero, so 3.7 becomes
		// 3 and -2.5 becomes -2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.CardShopDataReq.SendRequestCardShop(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseCardShop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.CardShopDataReq.OnResponseCardShop(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestCardBuy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.CardShopDataReq.SendRequestCardBuy(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseCardBuy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.CardShopDataReq.OnResponseCardBuy(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnNotifyCardShop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.CardShopDataReq.OnNotifyCardShop(arg0);
		return 0;
	}
}
