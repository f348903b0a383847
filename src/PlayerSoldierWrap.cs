/*
 * Binds the C# PlayerSoldier class into a Lua state so scripts can create soldiers, read and write
 * their fields and call their methods. Register builds two tables, one of named callbacks and one
 * of field accessor pairs, and hands them to LuaScriptMgr.RegisterLib under the Lua name
 * PlayerSoldier. Every callback gets only the raw state pointer and reads its arguments off the
 * Lua stack, where slot 1 holds the soldier for every member except New and Create. Each callback
 * returns how many values it pushed back. Field accessors share one guard that raises a Lua error
 * when slot 1 holds no soldier, while method wrappers check the argument count first and then
 * unwrap the soldier.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class PlayerSoldierWrap
{
	/// <summary>
	/// The Type object is computed once and reused by GetClassType, so each call just pushes this
	/// cached value.
	/// </summary>
	private static Type classType = typeof(PlayerSoldier);

	/// <summary>
	/// Scripts in the given state can reach PlayerSoldier only through the names registered here,
	/// so a method or field left out of these tables is invisible to Lua even if the C# class has
	/// it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua sees with the static callback that serves it. "New" maps
		// to _CreatePlayerSoldier, the parameterless constructor, while "Create" goes to the
		// overloaded static factory. Renaming a string here changes the Lua API without touching
		// the C# class.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("UpdateAttribute", UpdateAttribute),
			new LuaMethod("Create", Create),
			new LuaMethod("Init", Init),
			new LuaMethod("InitAddition", InitAddition),
			new LuaMethod("PutOnEquipment", PutOnEquipment),
			new LuaMethod("PutOffEquipment", PutOffEquipment),
			new LuaMethod("Reset", Reset),
			new LuaMethod("CalculateAttAddition", CalculateAttAddition),
			new LuaMethod("CalculateSkillInfo", CalculateSkillInfo),
			new LuaMethod("CalculateAddition", CalculateAddition),
			new LuaMethod("GetBaseData", GetBaseData),
			new LuaMethod("GetEvolveData", GetEvolveData),
			new LuaMethod("CalculateFamilyInfo", CalculateFamilyInfo),
			new LuaMethod("CalculateFamilyAddition", CalculateFamilyAddition),
			new LuaMethod("GetSoldierAddInfo", GetSoldierAddInfo),
			new LuaMethod("GetOwnTeamKeyIdList", GetOwnTeamKeyIdList),
			new LuaMethod("CompareList", CompareList),
			new LuaMethod("GetModelData", GetModelData),
			new LuaMethod("Clone", Clone),
			new LuaMethod("Destroy", Destroy),
			new LuaMethod("New", _CreatePlayerSoldier),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField pairs a getter with a setter. Entries given null as the setter bind no
		// write path from this wrapper. As a result, maxExp and the eleven Soldier stat fields can
		// be read from Lua but not assigned, while FightCapacity and the remaining fields work in
		// both directions.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("keyId", get_keyId, set_keyId),
			new LuaField("baseID", get_baseID, set_baseID),
			new LuaField("maxLv", get_maxLv, set_maxLv),
			new LuaField("lv", get_lv, set_lv),
			new LuaField("star", get_star, set_star),
			new LuaField("curExp", get_curExp, set_curExp),
			new LuaField("evolve", get_evolve, set_evolve),
			new LuaField("mark", get_mark, set_mark),
			new LuaField("teamPos", get_teamPos, set_teamPos),
			new LuaField("locked", get_locked, set_locked),
			new LuaField("deathTag", get_deathTag, set_deathTag),
			new LuaField("maxExp", get_maxExp, null),
			new LuaField("sk1Info", get_sk1Info, set_sk1Info),
			new LuaField("sk2Info", get_sk2Info, set_sk2Info),
			new LuaField("sk3Info", get_sk3Info, set_sk3Info),
			new LuaField("sk4Info", get_sk4Info, set_sk4Info),
			new LuaField("SoldierAtk", get_SoldierAtk, null),
			new LuaField("SoldierHP", get_SoldierHP, null),
			new LuaField("SoldierAtkSpeed", get_SoldierAtkSpeed, null),
			new LuaField("SoldierMoveSpeed", get_SoldierMoveSpeed, null),
			new LuaField("SoldierAtkRange", get_SoldierAtkRange, null),
			new LuaField("SoldierAtkDistance", get_SoldierAtkDistance, null),
			new LuaField("SoldierCrit", get_SoldierCrit, null),
			new LuaField("SoldierCritHurt", get_SoldierCritHurt, null),
			new LuaField("SoldierDodge", get_SoldierDodge, null),
			new LuaField("SoldierFood", get_SoldierFood, null),
			new LuaField("SoldierCD", get_SoldierCD, null),
			new LuaField("FightCapacity", get_FightCapacity, set_FightCapacity),
			new LuaField("weapon", get_weapon, set_weapon),
			new LuaField("armor", get_armor, set_armor),
			new LuaField("ornament", get_ornament, set_ornament),
			new LuaField("shoes", get_shoes, set_shoes),
		};

		// The final typeof(object) argument is the base type handed to RegisterLib, so no more
		// specific wrapped parent is named for PlayerSoldier.
		LuaScriptMgr.RegisterLib(L, "PlayerSoldier", typeof(PlayerSoldier), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePlayerSoldier(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here equals the number of
		// arguments passed to PlayerSoldier.New.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless form is bound: PlayerSoldier.New() takes this branch, while
		// PlayerSoldier.New(5) makes count 1 and falls through to the error below.
		if(count == 0)
		{
			PlayerSoldier obj = new PlayerSoldier();
			// PushObject places the new soldier on the stack, and returning 1 tells Lua that one
			// result is waiting.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and unwinds out of this callback, so the trailing
			// return 0 only gives the C# compiler a value on every path.
			LuaDLL.luaL_error(L, "invalid arguments to method: PlayerSoldier.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type from classType, giving Lua one result that carries the C# type
		// itself rather than an instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// GetLuaObject resolves the value in stack slot 1, which for a field read is the soldier
		// being indexed.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		// A null here means slot 1 did not resolve to a soldier. The two messages below separate a
		// plain Lua table from nil and every other value.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// When slot 1 is a Lua table, the error reports id as an unknown member name. Any
			// other type, nil included, gets the nil-index message instead.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}

		// Reached only with a live soldier, because luaL_error in the guard does not return. The
		// id is pushed with Push, the call used for every numeric field.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_keyId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name keyId");
			else
				LuaDLL.luaL_error(L, "attempt to index keyId on a nil value");
		}

		// Same guard as get_id. Only the member name inside the two error strings and the field
		// pushed differ, so a new getter copies this shape with both strings renamed.
		LuaScriptMgr.Push(L, obj.keyId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_baseID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name baseID");
			else
				LuaDLL.luaL_error(L, "attempt to index baseID on a nil value");
		}

		LuaScriptMgr.Push(L, obj.baseID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maxLv");
			else
				LuaDLL.luaL_error(L, "attempt to index maxLv on a nil value");
		}

		LuaScriptMgr.Push(L, obj.maxLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name lv");
			else
				LuaDLL.luaL_error(L, "attempt to index lv on a nil value");
		}

		// lv, maxLv, curExp and maxExp each use this same guard-then-push shape. When the guard
		// passes, exactly one value is pushed and 1 is returned.
		LuaScriptMgr.Push(L, obj.lv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_star(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name star");
			else
				LuaDLL.luaL_error(L, "attempt to index star on a nil value");
		}

		LuaScriptMgr.Push(L, obj.star);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name curExp");
			else
				LuaDLL.luaL_error(L, "attempt to index curExp on a nil value");
		}

		LuaScriptMgr.Push(L, obj.curExp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_evolve(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name evolve");
			else
				LuaDLL.luaL_error(L, "attempt to index evolve on a nil value");
		}

		LuaScriptMgr.Push(L, obj.evolve);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mark(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mark");
			else
				LuaDLL.luaL_error(L, "attempt to index mark on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mark);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_teamPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name teamPos");
			else
				LuaDLL.luaL_error(L, "attempt to index teamPos on a nil value");
		}

		LuaScriptMgr.Push(L, obj.teamPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_locked(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name locked");
			else
				LuaDLL.luaL_error(L, "attempt to index locked on a nil value");
		}

		// locked is pushed with Push like the other numeric fields, so Lua reads it as whatever
		// Push produces for its C# type.
		LuaScriptMgr.Push(L, obj.locked);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deathTag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name deathTag");
			else
				LuaDLL.luaL_error(L, "attempt to index deathTag on a nil value");
		}

		LuaScriptMgr.Push(L, obj.deathTag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maxExp");
			else
				LuaDLL.luaL_error(L, "attempt to index maxExp on a nil value");
		}

		// maxExp has a getter but no setter in the field table, so this is its only accessor in
		// this wrapper.
		LuaScriptMgr.Push(L, obj.maxExp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sk1Info(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sk1Info");
			else
				LuaDLL.luaL_error(L, "attempt to index sk1Info on a nil value");
		}

		// Skill info goes through PushObject, the call this file uses for object-typed members,
		// rather than Push, which it uses for numbers.
		LuaScriptMgr.PushObject(L, obj.sk1Info);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sk2Info(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sk2Info");
			else
				LuaDLL.luaL_error(L, "attempt to index sk2Info on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.sk2Info);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sk3Info(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sk3Info");
			else
				LuaDLL.luaL_error(L, "attempt to index sk3Info on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.sk3Info);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sk4Info(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sk4Info");
			else
				LuaDLL.luaL_error(L, "attempt to index sk4Info on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.sk4Info);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SoldierAtk(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SoldierAtk");
			else
				LuaDLL.luaL_error(L, "attempt to index SoldierAtk on a nil value");
		}

		// SoldierAtk and the other Soldier stat getters down to SoldierCD have no setter in the
		// field table. A script can read them but cannot assign them through this wrapper.
		LuaScriptMgr.Push(L, obj.SoldierAtk);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SoldierHP(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SoldierHP");
			else
				LuaDLL.luaL_error(L, "attempt to index SoldierHP on a nil value");
		}

		LuaScriptMgr.Push(L, obj.SoldierHP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SoldierAtkSpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SoldierAtkSpeed");
			else
				LuaDLL.luaL_error(L, "attempt to index SoldierAtkSpeed on a nil value");
		}

		LuaScriptMgr.Push(L, obj.SoldierAtkSpeed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SoldierMoveSpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SoldierMoveSpeed");
			else
				LuaDLL.luaL_error(L, "attempt to index SoldierMoveSpeed on a nil value");
		}

		LuaScriptMgr.Push(L, obj.SoldierMoveSpeed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SoldierAtkRange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SoldierAtkRange");
			else
				LuaDLL.luaL_error(L, "attempt to index SoldierAtkRange on a nil value");
		}

		LuaScriptMgr.Push(L, obj.SoldierAtkRange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SoldierAtkDistance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SoldierAtkDistance");
			else
				LuaDLL.luaL_error(L, "attempt to index SoldierAtkDistance on a nil value");
		}

		LuaScriptMgr.Push(L, obj.SoldierAtkDistance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SoldierCrit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SoldierCrit");
			else
				LuaDLL.luaL_error(L, "attempt to index SoldierCrit on a nil value");
		}

		LuaScriptMgr.Push(L, obj.SoldierCrit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SoldierCritHurt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SoldierCritHurt");
			else
				LuaDLL.luaL_error(L, "attempt to index SoldierCritHurt on a nil value");
		}

		LuaScriptMgr.Push(L, obj.SoldierCritHurt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SoldierDodge(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SoldierDodge");
			else
				LuaDLL.luaL_error(L, "attempt to index SoldierDodge on a nil value");
		}

		LuaScriptMgr.Push(L, obj.SoldierDodge);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SoldierFood(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SoldierFood");
			else
				LuaDLL.luaL_error(L, "attempt to index SoldierFood on a nil value");
		}

		LuaScriptMgr.Push(L, obj.SoldierFood);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SoldierCD(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SoldierCD");
			else
				LuaDLL.luaL_error(L, "attempt to index SoldierCD on a nil value");
		}

		LuaScriptMgr.Push(L, obj.SoldierCD);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightCapacity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name FightCapacity");
			else
				LuaDLL.luaL_error(L, "attempt to index FightCapacity on a nil value");
		}

		// Unlike the Soldier stat getters above, FightCapacity is paired with set_FightCapacity,
		// so a script can overwrite the value it reads here.
		LuaScriptMgr.Push(L, obj.FightCapacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weapon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name weapon");
			else
				LuaDLL.luaL_error(L, "attempt to index weapon on a nil value");
		}

		// Equipment slots are pushed with PushObject like the skill slots. weapon, armor, ornament
		// and shoes differ only in which member is read.
		LuaScriptMgr.PushObject(L, obj.weapon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_armor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name armor");
			else
				LuaDLL.luaL_error(L, "attempt to index armor on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.armor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ornament(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ornament");
			else
				LuaDLL.luaL_error(L, "attempt to index ornament on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.ornament);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shoes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name shoes");
			else
				LuaDLL.luaL_error(L, "attempt to index shoes on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.shoes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		// Setters use the same slot-1 guard. The new value sits in slot 3 because an assignment
		// such as obj.id = v arrives with the soldier, the key name and the value on the stack in
		// that order.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}

		// GetNumber yields a Lua number, and the (int) cast truncates toward zero, so assigning
		// 7.9 stores 7 and -2.5 stores -2. Slot 2, which holds the key, is never read.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_keyId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name keyId");
			else
				LuaDLL.luaL_error(L, "attempt to index keyId on a nil value");
		}

		obj.keyId = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 tells Lua that an assignment produces no results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_baseID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name baseID");
			else
				LuaDLL.luaL_error(L, "attempt to index baseID on a nil value");
		}

		obj.baseID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maxLv");
			else
				LuaDLL.luaL_error(L, "attempt to index maxLv on a nil value");
		}

		obj.maxLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name lv");
			else
				LuaDLL.luaL_error(L, "attempt to index lv on a nil value");
		}

		// Nothing here checks lv against maxLv or any other range. Whatever number the script
		// passes is stored directly after truncation.
		obj.lv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_star(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name star");
			else
				LuaDLL.luaL_error(L, "attempt to index star on a nil value");
		}

		obj.star = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name curExp");
			else
				LuaDLL.luaL_error(L, "attempt to index curExp on a nil value");
		}

		obj.curExp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_evolve(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name evolve");
			else
				LuaDLL.luaL_error(L, "attempt to index evolve on a nil value");
		}

		obj.evolve = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mark(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mark");
			else
				LuaDLL.luaL_error(L, "attempt to index mark on a nil value");
		}

		obj.mark = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_teamPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name teamPos");
			else
				LuaDLL.luaL_error(L, "attempt to index teamPos on a nil value");
		}

		obj.teamPos = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_locked(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name locked");
			else
				LuaDLL.luaL_error(L, "attempt to index locked on a nil value");
		}

		// locked is read with GetNumber like the other integer fields, so scripts assign a number
		// to it here, truncated the same way.
		obj.locked = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deathTag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name deathTag");
			else
				LuaDLL.luaL_error(L, "attempt to index deathTag on a nil value");
		}

		// deathTag, like mark and teamPos, is stored through GetNumber and the (int) cast, so
		// scripts assign numbers to it.
		obj.deathTag = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sk1Info(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sk1Info");
			else
				LuaDLL.luaL_error(L, "attempt to index sk1Info on a nil value");
		}

		// GetNetObject fetches slot 3 with SkillData as the expected type before the cast. The
		// four skill setters differ only in which member receives the value.
		obj.sk1Info = (SkillData)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sk2Info(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sk2Info");
			else
				LuaDLL.luaL_error(L, "attempt to index sk2Info on a nil value");
		}

		obj.sk2Info = (SkillData)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sk3Info(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sk3Info");
			else
				LuaDLL.luaL_error(L, "attempt to index sk3Info on a nil value");
		}

		obj.sk3Info = (SkillData)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sk4Info(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sk4Info");
			else
				LuaDLL.luaL_error(L, "attempt to index sk4Info on a nil value");
		}

		obj.sk4Info = (SkillData)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FightCapacity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name FightCapacity");
			else
				LuaDLL.luaL_error(L, "attempt to index FightCapacity on a nil value");
		}

		// The value set here is stored as given. Nothing in this wrapper recomputes it from the
		// stats that UpdateAttribute or the Calculate methods work on.
		obj.FightCapacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weapon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name weapon");
			else
				LuaDLL.luaL_error(L, "attempt to index weapon on a nil value");
		}

		// Equipment setters write the slot member directly. PutOnEquipment and PutOffEquipment, by
		// contrast, hand the equipment to the soldier's own method and push back its int result.
		obj.weapon = (EquipmentData)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipmentData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_armor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name armor");
			else
				LuaDLL.luaL_error(L, "attempt to index armor on a nil value");
		}

		obj.armor = (EquipmentData)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipmentData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ornament(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ornament");
			else
				LuaDLL.luaL_error(L, "attempt to index ornament on a nil value");
		}

		obj.ornament = (EquipmentData)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipmentData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shoes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerSoldier obj = (PlayerSoldier)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name shoes");
			else
				LuaDLL.luaL_error(L, "attempt to index shoes on a nil value");
		}

		obj.shoes = (EquipmentData)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipmentData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateAttribute(IntPtr L)
	{
		// Method wrappers start with CheckArgsCount, and the count includes the soldier itself. A
		// colon call such as s:UpdateAttribute() therefore supplies exactly the one value
		// expected.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf resolves slot 1 as the receiver, with "PlayerSoldier" passed as the
		// type name.
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		obj.UpdateAttribute();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		// Create is static, so every stack value is an argument. The count, together with the type
		// checks below, selects the overload.
		int count = LuaDLL.lua_gettop(L);

		// One-argument calls try NetOtherSoldier, then NetFriendSoldier, then NetPlayerSoldier,
		// and the first CheckTypes test that passes decides which PlayerSoldier.Create overload
		// runs. Reordering these branches can change the overload chosen for a value that passes
		// more than one test.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(NetOtherSoldier)))
		{
			NetOtherSoldier arg0 = (NetOtherSoldier)LuaScriptMgr.GetLuaObject(L, 1);
			PlayerSoldier o = PlayerSoldier.Create(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(NetFriendSoldier)))
		{
			NetFriendSoldier arg0 = (NetFriendSoldier)LuaScriptMgr.GetLuaObject(L, 1);
			PlayerSoldier o = PlayerSoldier.Create(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(NetPlayerSoldier)))
		{
			NetPlayerSoldier arg0 = (NetPlayerSoldier)LuaScriptMgr.GetLuaObject(L, 1);
			PlayerSoldier o = PlayerSoldier.Create(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			PlayerSoldier o = PlayerSoldier.Create(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Zero arguments, three or more, or a single argument of none of the three checked
			// types all end here.
			LuaDLL.luaL_error(L, "invalid arguments to method: PlayerSoldier.Create");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Two values are required: the soldier and a NetFriendSoldier. Init is bound only for the
		// friend-soldier type, even though Create also accepts the other and player soldier types.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		NetFriendSoldier arg0 = (NetFriendSoldier)LuaScriptMgr.GetNetObject(L, 2, typeof(NetFriendSoldier));
		bool o = obj.Init(arg0);
		// The bool returned by PlayerSoldier.Init is pushed as one result, so scripts can test the
		// outcome of the call.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitAddition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		// No result is pushed, so Lua sees this call as returning nothing.
		obj.InitAddition();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PutOnEquipment(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		EquipmentData arg0 = (EquipmentData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentData));
		// The int from PutOnEquipment is pushed unchanged. Its meaning comes from PlayerSoldier,
		// not from this wrapper.
		int o = obj.PutOnEquipment(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PutOffEquipment(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		// The slot argument is truncated to int like other numbers, so s:PutOffEquipment(2.9)
		// passes 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.PutOffEquipment(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		// The second argument is fetched with PlayerSoldier as the expected type and passed to
		// obj.Reset, and the wrapper returns no value.
		PlayerSoldier arg0 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 2, typeof(PlayerSoldier));
		obj.Reset(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculateAttAddition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		// CalculateAttAddition, CalculateSkillInfo, CalculateAddition, CalculateFamilyInfo and
		// CalculateFamilyAddition are each bound as separate self-only calls with no results. This
		// wrapper imposes no order between them.
		obj.CalculateAttAddition();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculateSkillInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		obj.CalculateSkillInfo();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculateAddition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		obj.CalculateAddition();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBaseData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		SoldierBase o = obj.GetBaseData();
		// GetBaseData, GetEvolveData and GetModelData each return a typed object, which PushObject
		// places on the stack as one result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEvolveData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		// The SoldierEvolveDB the soldier returns is pushed as a single result, in the same way as
		// GetBaseData above.
		SoldierEvolveDB o = obj.GetEvolveData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculateFamilyInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		obj.CalculateFamilyInfo();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculateFamilyAddition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		obj.CalculateFamilyAddition();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSoldierAddInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		// The list from GetSoldierAddInfo reaches Lua through PushObject, the same call used for
		// single objects, rather than being unpacked into a Lua table here.
		List<SoldierFamilyInfo> o = obj.GetSoldierAddInfo();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOwnTeamKeyIdList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		// GetOwnTeamKeyIdList likewise hands Lua its List<int> through PushObject.
		List<int> o = obj.GetOwnTeamKeyIdList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompareList(IntPtr L)
	{
		// Three values are required: the soldier and two lists, which are fetched from slots 2 and
		// 3 with List<int> as the expected type. The list CompareList returns is pushed back as
		// one result.
		LuaScriptMgr.CheckArgsCount(L, 3);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		List<int> arg0 = (List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<int>));
		List<int> arg1 = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		List<int> o = obj.CompareList(arg0,arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetModelData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		SoldierModel o = obj.GetModelData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clone(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		// Clone's return type is object, so PushVarObject is used instead of a typed push, and it
		// receives whatever runtime value the soldier's Clone produces.
		object o = obj.Clone();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlayerSoldier obj = (PlayerSoldier)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerSoldier");
		// Destroy is called on the soldier and nothing is pushed. This wrapper does not clear the
		// Lua-side reference in slot 1.
		obj.Destroy();
		return 0;
	}
}
