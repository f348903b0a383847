/*
 * Lets Lua scripts call the static login members of NetManager.LoginDataQuickReq. Register binds
 * each Lua name to one static callback. Each callback reads its arguments from the Lua stack by
 * position and forwards them. It then returns how many values it pushed back to Lua.
 */
using System;
using LuaInterface;

public class NetManager_LoginDataQuickReqWrap
{
	public NetManager_LoginDataQuickReqWrap() {}
	/// <summary>
	/// Cached once; GetClassType pushes this same Type object on every call.
	/// </summary>
	static Type classType = typeof(NetManager.LoginDataQuickReq);

	public static void Register(IntPtr L)
	{
		// The string in each entry is the name Lua sees, so scripts must call these exact strings.
		// Renaming a C# method does not change its Lua name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("LoginConnect", LoginConnect),
			new LuaMethod("OnResponseLoginConnect", OnResponseLoginConnect),
			new LuaMethod("SendRequestQucikLogin", SendRequestQucikLogin),
			new LuaMethod("ConvertDateTimeInt", ConvertDateTimeInt),
			new LuaMethod("OnResponseQucikLogin", OnResponseQucikLogin),
			new LuaMethod("New", _CreateNetManager_LoginDataQuickReq),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		// Registers the table under the dotted name with object as the base type. The fields array
		// is empty, so Lua gets methods only and no properties.
		LuaScriptMgr.RegisterLib(L, "NetManager.LoginDataQuickReq", typeof(NetManager.LoginDataQuickReq), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks each static callback so native Lua can call it under ahead-of-time
	/// compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetManager_LoginDataQuickReq(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts only zero arguments. New() builds one instance, pushes it and returns 1.
		// New(x) gives a count of 1 and raises a Lua error instead.
		if (count == 0)
		{
			NetManager.LoginDataQuickReq obj = new NetManager.LoginDataQuickReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.LoginDataQuickReq.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoginConnect(IntPtr L)
	{
		// Five positions are read in order: strings at positions 1, 2, 4 and 5, and a number at
		// position 3.
		LuaScriptMgr.CheckArgsCount(L, 5);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		// Lua numbers arrive as double and the cast truncates toward zero, so 3.9 becomes 3 and
		// -3.9 becomes -3.
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
		string arg3 = LuaScriptMgr.GetLuaString(L, 4);
		string arg4 = LuaScriptMgr.GetLuaString(L, 5);
		NetManager.LoginDataQuickReq.LoginConnect(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseLoginConnect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.LoginDataQuickReq.OnResponseLoginConnect(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestQucikLogin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		NetManager.LoginDataQuickReq.SendRequestQucikLogin(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConvertDateTimeInt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The argument is fetched as an object and unboxed to DateTime, so it must be a DateTime
		// pushed from C#. The int result is pushed, and the return of 1 hands it back to Lua.
		DateTime arg0 = (DateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(DateTime));
		int o = NetManager.LoginDataQuickReq.ConvertDateTimeInt(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseQucikLogin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Only position 1 is read, and it is cast to NetEventBase before the response handler
		// runs.
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.LoginDataQuickReq.OnResponseQucikLogin(arg0);
		return 0;
	}
}
