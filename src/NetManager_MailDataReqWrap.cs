/*
 * Exposes the static mail request and response calls of NetManager.MailDataReq to Lua. Register
 * binds each Lua name to a static callback. Each callback reads its arguments by stack position,
 * forwards them, and reports how many values it pushed: 0 for the mail calls, 1 for New and
 * GetClassType.
 */
using System;
using LuaInterface;

public class NetManager_MailDataReqWrap
{
	public NetManager_MailDataReqWrap() {}
	static Type classType = typeof(NetManager.MailDataReq);

	public static void Register(IntPtr L)
	{
		// Lua scripts must use these exact strings, for example OnResponseReciveMail. Changing one
		// breaks scripts that call the old name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendRequestGetMailData", SendRequestGetMailData),
			new LuaMethod("OnResponseGetMailData", OnResponseGetMailData),
			new LuaMethod("SendRequestReceiveMail", SendRequestReceiveMail),
			new LuaMethod("SendRequestReceiveAllMail", SendRequestReceiveAllMail),
			new LuaMethod("OnResponseReciveMail", OnResponseReciveMail),
			new LuaMethod("New", _CreateNetManager_MailDataReq),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		// The fields array is empty, so only the methods above are reachable from Lua.
		LuaScriptMgr.RegisterLib(L, "NetManager.MailDataReq", typeof(NetManager.MailDataReq), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute lets native Lua invoke this static callback under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetManager_MailDataReq(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New works only with no arguments. Any other count raises a Lua error and pushes nothing.
		if (count == 0)
		{
			NetManager.MailDataReq obj = new NetManager.MailDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.MailDataReq.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGetMailData(IntPtr L)
	{
		// No arguments are expected for fetching mail data.
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.MailDataReq.SendRequestGetMailData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseGetMailData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.MailDataReq.OnResponseGetMailData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestReceiveMail(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The mail number is truncated to int, so 3.0 and 3.9 both forward 3.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.MailDataReq.SendRequestReceiveMail(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestReceiveAllMail(IntPtr L)
	{
		// Receiving all mail takes no arguments, unlike SendRequestReceiveMail, which takes one
		// number.
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.MailDataReq.SendRequestReceiveAllMail();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseReciveMail(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The value at position 1 is cast to NetEventBase before being handed to the receive-mail
		// response handler.
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.MailDataReq.OnResponseReciveMail(arg0);
		return 0;
	}
}
