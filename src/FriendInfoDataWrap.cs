/*
 * Lets Lua read a friend record's id, name, level and two teams, with no setters. Every getter
 * gets its receiver through Self, which checks argument 1 as a FriendInfoData. It then pushes one
 * field and returns 1, the count of values left for Lua.
 */
using System;

/// <summary>
/// Binds FriendInfoData to Lua as "FriendInfoData": the friend of the visited room (id, name, level)
/// and its two teams (read-only), with its base type's members reachable through it.
/// </summary>
public class FriendInfoDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("friendId", get_friendId, null),
			new LuaField("playerName", get_playerName, null),
			new LuaField("level", get_level, null),
			new LuaField("teamA", get_teamA, null),
			new LuaField("teamB", get_teamB, null),
		};
		LuaScriptMgr.RegisterLib(L, "FriendInfoData", typeof(FriendInfoData), regs, fields, typeof(object));
	}

	/// <summary>
	/// This is the shared receiver lookup for every getter. The name "FriendInfoData" is the type
	/// the lookup checks argument 1 against.
	/// </summary>
	static FriendInfoData Self(IntPtr L)
	{
		return (FriendInfoData)LuaScriptMgr.GetNetObjectSelf(L, 1, "FriendInfoData");
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(FriendInfoData));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_friendId(IntPtr L)
	{
		LuaScriptMgr.Push(L, Self(L).friendId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_playerName(IntPtr L)
	{
		LuaScriptMgr.Push(L, Self(L).playerName);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_level(IntPtr L)
	{
		LuaScriptMgr.Push(L, Self(L).level);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_teamA(IntPtr L)
	{
		// The teams go through PushObject rather than Push, so Lua receives the team objects
		// themselves, while the scalar fields above use Push.
		LuaScriptMgr.PushObject(L, Self(L).teamA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_teamB(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, Self(L).teamB);
		return 1;
	}
}
