/*
 * Registers PlayerInfo with the Lua script manager: a GetClassType method and five fields with
 * getters only. Each getter reads the PlayerInfo at stack slot 1, pushes one value and returns 1,
 * the number of results left for Lua.
 */
using System;

/// <summary>
/// Binds PlayerInfo to Lua as "PlayerInfo": the type, with its base type's members reachable through it, the
/// stamina fields the Lobby shows and the diamonds the Lua screens show (read-only).
/// </summary>
public class PlayerInfoWrap
{
	public static void Register(IntPtr L)
	{
		// regs holds the methods Lua can call; the fields pair each name with a getter and a
		// setter, and null setters give no write access.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CurPower", get_CurPower, null),
			new LuaField("MaxPower", get_MaxPower, null),
			new LuaField("SpPower", get_SpPower, null),
			new LuaField("MaxSp", get_MaxSp, null),
			new LuaField("Diamond", get_Diamond, null),
		};
		LuaScriptMgr.RegisterLib(L, "PlayerInfo", typeof(PlayerInfo), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(PlayerInfo));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurPower(IntPtr L)
	{
		// The stamina getters fetch the object with GetLuaObject, while get_Diamond fetches it
		// with GetNetObjectSelf and the Lua type name.
		LuaScriptMgr.Push(L, ((PlayerInfo)LuaScriptMgr.GetLuaObject(L, 1)).CurPower);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MaxPower(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((PlayerInfo)LuaScriptMgr.GetLuaObject(L, 1)).MaxPower);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SpPower(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((PlayerInfo)LuaScriptMgr.GetLuaObject(L, 1)).SpPower);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MaxSp(IntPtr L)
	{
		LuaScriptMgr.Push(L, ((PlayerInfo)LuaScriptMgr.GetLuaObject(L, 1)).MaxSp);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Diamond(IntPtr L)
	{
		// The object is fetched with GetNetObjectSelf and the type name "PlayerInfo", unlike the
		// stamina getters.
		LuaScriptMgr.Push(L, ((PlayerInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerInfo")).Diamond);
		return 1;
	}
}
