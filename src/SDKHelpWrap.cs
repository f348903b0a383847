/*
 * Exposes the static members of SDKHelp to Lua scripts through LuaInterface. Register builds one
 * table of method bindings and one of field accessors, then passes both to
 * LuaScriptMgr.RegisterLib under the name SDKHelp. Each binding reads its arguments from the Lua
 * stack, calls the matching static SDKHelp member, pushes any result and returns how many values
 * it pushed, as the Lua C function convention requires. The seven fields are static on SDKHelp, so
 * every Lua reader and writer shares one copy, however many objects New creates.
 */
using System;
using LuaInterface;

public class SDKHelpWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes, so each call hands scripts the same Type object.
	/// </summary>
	private static Type classType = typeof(SDKHelp);

	/// <summary>
	/// Must run against a live Lua state before any script uses SDKHelp. Scripts call the names
	/// given here, not the C# method names, so "New" reaches _CreateSDKHelp.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The declared length must equal the number of entries or the initializer does not
		// compile, so adding a binding means raising 18 as well.
		LuaMethod[] array = new LuaMethod[18]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("PopupLogin", PopupLogin),
			new LuaMethod("GetOperators", GetOperators),
			new LuaMethod("Pay", Pay),
			new LuaMethod("GetSid", GetSid),
			new LuaMethod("OnLogin", OnLogin),
			new LuaMethod("OpenUserCenter", OpenUserCenter),
			new LuaMethod("OpenPayVnpt", OpenPayVnpt),
			new LuaMethod("Invites", Invites),
			new LuaMethod("Share", Share),
			new LuaMethod("Like", Like),
			new LuaMethod("Exit", Exit),
			new LuaMethod("GetChannelName", GetChannelName),
			new LuaMethod("UpdateLogin", UpdateLogin),
			new LuaMethod("UpdatePlayerInfo", UpdatePlayerInfo),
			new LuaMethod("CallSdkApiM", CallSdkApiM),
			new LuaMethod("New", _CreateSDKHelp),
			new LuaMethod("GetClassType", GetClassType)
		};
		// Each getter pushes one value and returns 1. Each setter pushes nothing and returns 0.
		// Both kinds act on static members of SDKHelp.
		LuaField[] fields = new LuaField[7]
		{
			new LuaField("serverId", get_serverId, set_serverId),
			new LuaField("payUrl", get_payUrl, set_payUrl),
			new LuaField("active", get_active, set_active),
			new LuaField("type", get_type, set_type),
			new LuaField("token", get_token, set_token),
			new LuaField("sms", get_sms, set_sms),
			new LuaField("lastPayChannel", get_lastPayChannel, set_lastPayChannel)
		};
		LuaScriptMgr.RegisterLib(L, "SDKHelp", typeof(SDKHelp), array, fields, typeof(object));
	}

	/// <summary>
	/// Marks the method as a native callback target, which ahead-of-time compiled platforms need
	/// before the Lua runtime can call it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSDKHelp(IntPtr L)
	{
		// Only an empty argument list is accepted. Any value passed to New, even an explicit nil,
		// raises the stack top above 0 and leads to the error below instead of a new object.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			SDKHelp o = new SDKHelp();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// luaL_error raises the error in the calling script; the return after it is there only
		// because the method must return an int.
		LuaDLL.luaL_error(L, "invalid arguments to method: SDKHelp.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_serverId(IntPtr L)
	{
		LuaScriptMgr.Push(L, SDKHelp.serverId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_payUrl(IntPtr L)
	{
		LuaScriptMgr.Push(L, SDKHelp.payUrl);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_active(IntPtr L)
	{
		LuaScriptMgr.Push(L, SDKHelp.active);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_type(IntPtr L)
	{
		LuaScriptMgr.Push(L, SDKHelp.type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_token(IntPtr L)
	{
		LuaScriptMgr.Push(L, SDKHelp.token);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sms(IntPtr L)
	{
		LuaScriptMgr.Push(L, SDKHelp.sms);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lastPayChannel(IntPtr L)
	{
		LuaScriptMgr.Push(L, SDKHelp.lastPayChannel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_serverId(IntPtr L)
	{
		// Slot 3 holds the assigned value. The cast truncates toward zero, so 7.9 stores 7 and
		// -7.9 stores -7. A number outside the int range gives an unspecified result in the
		// default unchecked context.
		SDKHelp.serverId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_payUrl(IntPtr L)
	{
		SDKHelp.payUrl = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_active(IntPtr L)
	{
		SDKHelp.active = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_type(IntPtr L)
	{
		SDKHelp.type = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_token(IntPtr L)
	{
		SDKHelp.token = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sms(IntPtr L)
	{
		SDKHelp.sms = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lastPayChannel(IntPtr L)
	{
		SDKHelp.lastPayChannel = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Static calls take no self argument, so the expected count is 0. A script that calls
		// SDKHelp with colon syntax passes the table as an extra argument and fails this check.
		LuaScriptMgr.CheckArgsCount(L, 0);
		SDKHelp.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PopupLogin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string luaString = LuaScriptMgr.GetLuaString(L, 1);
		SDKHelp.PopupLogin(luaString);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOperators(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string operators = SDKHelp.GetOperators();
		// The returned 1 tells Lua to take the pushed string as the call's single result.
		LuaScriptMgr.Push(L, operators);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Pay(IntPtr L)
	{
		// Exactly six arguments are required. Slots 2 and 6 are truncated to int while slot 5
		// stays a double: if slot 2 is 3.5, slot 5 is 12.75 and slot 6 is 1.9, SDKHelp.Pay
		// receives 3, 12.75 and 1.
		LuaScriptMgr.CheckArgsCount(L, 6);
		string luaString = LuaScriptMgr.GetLuaString(L, 1);
		int @int = (int)LuaScriptMgr.GetNumber(L, 2);
		string luaString2 = LuaScriptMgr.GetLuaString(L, 3);
		string luaString3 = LuaScriptMgr.GetLuaString(L, 4);
		double number = LuaScriptMgr.GetNumber(L, 5);
		int int2 = (int)LuaScriptMgr.GetNumber(L, 6);
		SDKHelp.Pay(luaString, @int, luaString2, luaString3, number, int2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSid(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string sid = SDKHelp.GetSid();
		LuaScriptMgr.Push(L, sid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnLogin(IntPtr L)
	{
		// All eight arguments are read as strings in slot order and passed on by position, so if a
		// script swaps two of them, SDKHelp.OnLogin receives them swapped and no error is raised.
		LuaScriptMgr.CheckArgsCount(L, 8);
		string luaString = LuaScriptMgr.GetLuaString(L, 1);
		string luaString2 = LuaScriptMgr.GetLuaString(L, 2);
		string luaString3 = LuaScriptMgr.GetLuaString(L, 3);
		string luaString4 = LuaScriptMgr.GetLuaString(L, 4);
		string luaString5 = LuaScriptMgr.GetLuaString(L, 5);
		string luaString6 = LuaScriptMgr.GetLuaString(L, 6);
		string luaString7 = LuaScriptMgr.GetLuaString(L, 7);
		string luaString8 = LuaScriptMgr.GetLuaString(L, 8);
		SDKHelp.OnLogin(luaString, luaString2, luaString3, luaString4, luaString5, luaString6, luaString7, luaString8);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OpenUserCenter(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		SDKHelp.OpenUserCenter();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OpenPayVnpt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		SDKHelp.OpenPayVnpt();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Invites(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		SDKHelp.Invites();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Share(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string luaString = LuaScriptMgr.GetLuaString(L, 1);
		SDKHelp.Share(luaString);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Like(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		SDKHelp.Like();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Exit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		SDKHelp.Exit();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetChannelName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string channelName = SDKHelp.GetChannelName();
		LuaScriptMgr.Push(L, channelName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateLogin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		SDKHelp.UpdateLogin();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdatePlayerInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		SDKHelp.UpdatePlayerInfo();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallSdkApiM(IntPtr L)
	{
		// This binding has no count check. Slot 1 is the name, and every value from slot 2 up to
		// the stack top is packed into an object array. With four arguments the top is 4, so slots
		// 2 to 4 become three parameters; with only the name, the count passed is 0.
		int num = LuaDLL.lua_gettop(L);
		string luaString = LuaScriptMgr.GetLuaString(L, 1);
		object[] paramsObject = LuaScriptMgr.GetParamsObject(L, 2, num - 1);
		SDKHelp.CallSdkApiM(luaString, paramsObject);
		return 0;
	}
}
