/*
 * Exposes the fight data manager's singleton and its CurrentBattle to Lua. Register must run on
 * the Lua state before any script uses the "FightDataManager" name. Scripts then call Instance()
 * and read CurrentBattle from the result, and each callback returns the number of values it
 * pushed.
 */
using System;

/// <summary>
/// Binds FightDataManager to Lua as "FightDataManager": the current battle, whose request a prepare
/// box's script sends (FightDataManager.Instance().CurrentBattle:SendRequest()), with its base type's
/// members reachable through it.
/// </summary>
public class FightDataManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Instance", Instance),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CurrentBattle", get_CurrentBattle, null),
		};
		// CurrentBattle's setter slot is null, so Lua can read the battle but no C# setter is
		// bound for it.
		LuaScriptMgr.RegisterLib(L, "FightDataManager", typeof(FightDataManager), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(FightDataManager));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Instance(IntPtr L)
	{
		// Instance takes no arguments, so calling it with any is an argument-count error.
		LuaScriptMgr.CheckArgsCount(L, 0);
		FightDataManager o = FightDataManager.Instance();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrentBattle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightDataManager obj = (FightDataManager)o;

		// A nil receiver ends in a Lua error, and luaL_error does not return. A table receiver
		// means the name was looked up on the class table; anything else counts as indexing nil.
		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name CurrentBattle");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index CurrentBattle on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.CurrentBattle);
		return 1;
	}
}
