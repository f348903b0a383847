/*
 * Exposes GameListener to Lua as a library named "GameListener". Register pairs each Lua-visible
 * name with a static callback. Each callback checks the argument count, reads arguments from the
 * Lua stack by 1-based position, forwards them to GameListener, and returns how many values it
 * pushed back. Only didReceiveConversionData works on an instance, which it reads from stack index
 * 1; the others call static members.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class GameListenerWrap
{
	public GameListenerWrap() { }

	/// <summary>
	/// Cached once and pushed by GetClassType.
	/// </summary>
	private static Type classType = typeof(GameListener);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("BuyEvent", BuyEvent),
			new LuaMethod("Login", Login),
			new LuaMethod("TrackEvent", TrackEvent),
			new LuaMethod("TrackRichEvent", TrackRichEvent),
			new LuaMethod("didReceiveConversionData", didReceiveConversionData),
			new LuaMethod("New", _CreateGameListener),
			new LuaMethod("GetClassType", GetClassType),
		};
		// No fields are exposed, so the field list is empty.
		LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "GameListener", typeof(GameListener), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateGameListener(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless constructor is supported, so any argument raises a Lua error
		// instead of creating an object.
		if (count == 0)
		{
			GameListener obj = new GameListener();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: GameListener.New");
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		GameListener.Init();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int BuyEvent(IntPtr L)
	{
		// Six arguments are read in order: string, int, string, string, double, int. Lua numbers
		// arrive as doubles, so the int casts truncate, e.g. 2.9 becomes 2.
		LuaScriptMgr.CheckArgsCount(L, 6);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		string arg2 = LuaScriptMgr.GetLuaString(L, 3);
		string arg3 = LuaScriptMgr.GetLuaString(L, 4);
		double arg4 = LuaScriptMgr.GetNumber(L, 5);
		int arg5 = (int)LuaScriptMgr.GetNumber(L, 6);
		GameListener.BuyEvent(arg0, arg1, arg2, arg3, arg4, arg5);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Login(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		GameListener.Login();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int TrackEvent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		GameListener.TrackEvent(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int TrackRichEvent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The second argument must be a .NET Dictionary<string, string> object held by Lua, and it
		// is cast to that type.
		Dictionary<string, string> arg1 = (Dictionary<string, string>)LuaScriptMgr.GetNetObject(L, 2, typeof(Dictionary<string, string>));
		GameListener.TrackRichEvent(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int didReceiveConversionData(IntPtr L)
	{
		// The count of 2 includes the instance at index 1, so Lua calls this with method syntax,
		// passing the object first and the string second.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameListener obj = (GameListener)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameListener");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.didReceiveConversionData(arg0);
		return 0;
	}
}
