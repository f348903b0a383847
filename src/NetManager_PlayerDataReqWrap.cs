/*
 * Exposes the static request and response calls of NetManager.PlayerDataReq to Lua scripts as a
 * library table named "NetManager.PlayerDataReq". Register must run on a Lua state before any
 * script can call these names, because it is what binds each Lua name to a static callback here.
 * Each callback follows the Lua C-function convention: it checks the stack size, converts stack
 * slots into C# values, forwards them to the same-named static method, and returns the number of
 * results it pushed. Send* calls take an int or a string from Lua, while OnResponse* calls take a
 * NetEventBase object that Lua hands back.
 */
using System;
using LuaInterface;

public class NetManager_PlayerDataReqWrap
{
	public NetManager_PlayerDataReqWrap()
	{
	}

	/// <summary>
	/// Cached once and shared by Register and GetClassType, so both refer to the same Type object.
	/// </summary>
	private static Type classType = typeof(NetManager.PlayerDataReq);

	public static void Register(IntPtr L)
	{
		// Pairs each Lua-visible name with a callback. Every Lua name equals its C# method name
		// except "New" and "GetClassType", which map to the constructor wrapper and the type
		// wrapper.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendRequestPlayerHeadData", new LuaCSFunction(SendRequestPlayerHeadData)),
			new LuaMethod("OnResponsePlayerHeadData", new LuaCSFunction(OnResponsePlayerHeadData)),
			new LuaMethod("SendRequestPlayerCountryData", new LuaCSFunction(SendRequestPlayerCountryData)),
			new LuaMethod("OnResponsePlayerCountryData", new LuaCSFunction(OnResponsePlayerCountryData)),
			new LuaMethod("SendRequestPlayerNameData", new LuaCSFunction(SendRequestPlayerNameData)),
			new LuaMethod("OnResponsePlayerNameData", new LuaCSFunction(OnResponsePlayerNameData)),
			new LuaMethod("SendRequestCDKData", new LuaCSFunction(SendRequestCDKData)),
			new LuaMethod("OnResponseCDKData", new LuaCSFunction(OnResponseCDKData)),
			new LuaMethod("New", new LuaCSFunction(_CreateNetManager_PlayerDataReq)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		LuaField[] fields = new LuaField[]
		{
			// None.
		};

		// The field list is empty, so the Lua table exposes methods only.
		LuaScriptMgr.RegisterLib(L, "NetManager.PlayerDataReq", classType, regs, fields, typeof(object));
	}

	/// <summary>
	/// Builds a PlayerDataReq only when called with no arguments. For example, New() pushes one
	/// object and returns 1, while New(x) reaches luaL_error; the trailing return 0 reports no
	/// results if control comes back from that call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetManager_PlayerDataReq(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NetManager.PlayerDataReq obj = new NetManager.PlayerDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.PlayerDataReq.New");
		}

		return 0;
	}

	/// <summary>
	/// Put NetManager.PlayerDataReq class to lua
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback under
	/// ahead-of-time compilation. Lua numbers arrive as doubles, and the int cast truncates toward
	/// zero, so 12.9 becomes 12 and -1.5 becomes -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPlayerHeadData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.PlayerDataReq.SendRequestPlayerHeadData(arg0);
		return 0;
	}

	/// <summary>
	/// The cast throws InvalidCastException if slot 1 holds a non-null object of another type. A
	/// null result passes through unchanged to OnResponsePlayerHeadData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponsePlayerHeadData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.PlayerDataReq.OnResponsePlayerHeadData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPlayerCountryData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.PlayerDataReq.SendRequestPlayerCountryData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponsePlayerCountryData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.PlayerDataReq.OnResponsePlayerCountryData(arg0);
		return 0;
	}

	/// <summary>
	/// The string in slot 1 is forwarded as read, with no length or content check here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPlayerNameData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		NetManager.PlayerDataReq.SendRequestPlayerNameData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponsePlayerNameData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.PlayerDataReq.OnResponsePlayerNameData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestCDKData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		NetManager.PlayerDataReq.SendRequestCDKData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseCDKData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.PlayerDataReq.OnResponseCDKData(arg0);
		return 0;
	}
}
