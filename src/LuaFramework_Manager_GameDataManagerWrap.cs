/*
 * Lets Lua scripts use an existing LuaFramework.Manager.GameDataManager through static callbacks,
 * each called by LuaScriptMgr with a raw lua_State pointer. Register builds a table of named
 * methods and a table of two field accessors, then hands both to LuaScriptMgr.RegisterLib. Most
 * method callbacks follow one path: check the argument count, read the manager from stack slot 1
 * as self, convert the remaining slots to C# values, call the manager method of the same name,
 * push any result, and return how many values were pushed. Lua callers therefore use colon syntax,
 * such as mgr:GetItemList(), so that self arrives first. The four Remove callbacks differ: they
 * pick between two C# overloads by checking the argument types. The only state shared between
 * callbacks is the cached classType.
 */
using LuaInterface;
using System;
using System.Collections.Generic;

public class LuaFramework_Manager_GameDataManagerWrap
{
	/// <summary>
	/// Set once when this wrapper class initializes; GetClassType pushes this same Type on every
	/// call.
	/// </summary>
	static Type classType = typeof(LuaFramework.Manager.GameDataManager);

	/// <summary>
	/// Must run for a lua_State before any script there uses the GameDataManager library. The
	/// strings in the tables below are the exact keys Lua code calls, so renaming a string breaks
	/// Lua callers even if the C# method keeps its name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry maps a Lua-visible name to a callback with the LuaCSFunction signature. After
		// the manager's own methods, the last three entries add a constructor stub under New, a
		// type getter, and the __eq metamethod that Lua's == operator uses on two managers.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("GetPlayerInfo", GetPlayerInfo),
			new LuaMethod("SetPlayerInfo", SetPlayerInfo),
			new LuaMethod("GetSoldierLvBagNum", GetSoldierLvBagNum),
			new LuaMethod("GetEquipmentList", GetEquipmentList),
			new LuaMethod("GetEquipmentData", GetEquipmentData),
			new LuaMethod("AddEquipmentData", AddEquipmentData),
			new LuaMethod("RemoveEquipmentData", RemoveEquipmentData),
			new LuaMethod("GetItemList", GetItemList),
			new LuaMethod("GetItemData", GetItemData),
			new LuaMethod("GetItemDataByKeyId", GetItemDataByKeyId),
			new LuaMethod("AddItemData", AddItemData),
			new LuaMethod("RemoveItemData", RemoveItemData),
			new LuaMethod("AddItemById", AddItemById),
			new LuaMethod("ClearItemData", ClearItemData),
			new LuaMethod("GetOpponentInfo", GetOpponentInfo),
			new LuaMethod("SetOpponentInfo", SetOpponentInfo),
			new LuaMethod("GetOpponentSoldierList", GetOpponentSoldierList),
			new LuaMethod("SetOpponentSoldierList", SetOpponentSoldierList),
			new LuaMethod("GetAncientSoldierList", GetAncientSoldierList),
			new LuaMethod("SetAncientSoldierListLimit", SetAncientSoldierListLimit),
			new LuaMethod("UpdateSoldierState", UpdateSoldierState),
			new LuaMethod("ReSetSoldierState", ReSetSoldierState),
			new LuaMethod("AddAncientSoldier", AddAncientSoldier),
			new LuaMethod("ClearAncientSoldier", ClearAncientSoldier),
			new LuaMethod("GetPlayerSoldierList", GetPlayerSoldierList),
			new LuaMethod("GetPlayerSoldier", GetPlayerSoldier),
			new LuaMethod("AddPlayerSoldier", AddPlayerSoldier),
			new LuaMethod("RemovePlayerSoldier", RemovePlayerSoldier),
			new LuaMethod("EvolveRefreshValue", EvolveRefreshValue),
			new LuaMethod("EvolvePlayerSoldier", EvolvePlayerSoldier),
			new LuaMethod("ClearPlayerSoldier", ClearPlayerSoldier),
			new LuaMethod("GetLotteryTimeData", GetLotteryTimeData),
			new LuaMethod("SetLotteryTimeData", SetLotteryTimeData),
			new LuaMethod("GetRouletteData", GetRouletteData),
			new LuaMethod("SetRouletteData", SetRouletteData),
			new LuaMethod("GetArenaShopList", GetArenaShopList),
			new LuaMethod("SetArenaShop", SetArenaShop),
			new LuaMethod("GetArenaShopLocal", GetArenaShopLocal),
			new LuaMethod("GetArenaShop", GetArenaShop),
			new LuaMethod("ClearArenaShop", ClearArenaShop),
			new LuaMethod("GetArenaItemData", GetArenaItemData),
			new LuaMethod("SetArenaItemData", SetArenaItemData),
			new LuaMethod("GetCardShopList", GetCardShopList),
			new LuaMethod("ChangeCardShopList", ChangeCardShopList),
			new LuaMethod("SetCardShop", SetCardShop),
			new LuaMethod("GetCardShopLocal", GetCardShopLocal),
			new LuaMethod("GetCardShop", GetCardShop),
			new LuaMethod("ClearCardShop", ClearCardShop),
			new LuaMethod("GetCardItemData", GetCardItemData),
			new LuaMethod("SetCardItemData", SetCardItemData),
			new LuaMethod("GetMailDataList", GetMailDataList),
			new LuaMethod("GetMailData", GetMailData),
			new LuaMethod("AddMailData", AddMailData),
			new LuaMethod("RemoveMailData", RemoveMailData),
			new LuaMethod("ClearMailData", ClearMailData),
			new LuaMethod("GetGoldCopiesData", GetGoldCopiesData),
			new LuaMethod("SetGoldCopiesData", SetGoldCopiesData),
			new LuaMethod("GetSpecialCopiesList", GetSpecialCopiesList),
			new LuaMethod("SetSpecialCopiesList", SetSpecialCopiesList),
			new LuaMethod("GetSpecialCopiesData", GetSpecialCopiesData),
			new LuaMethod("GetTrackPVPBattleData", GetTrackPVPBattleData),
			new LuaMethod("SetTrackPVPBattleData", SetTrackPVPBattleData),
			new LuaMethod("GetOpponentData", GetOpponentData),
			new LuaMethod("SetMeetCondition", SetMeetCondition),
			new LuaMethod("GetCurrentGuide", GetCurrentGuide),
			new LuaMethod("GetCurrentBattleId", GetCurrentBattleId),
			new LuaMethod("SetNormalBattle", SetNormalBattle),
			new LuaMethod("GetRandomName", GetRandomName),
			new LuaMethod("StartGuide", StartGuide),
			new LuaMethod("FinishGuide", FinishGuide),
			new LuaMethod("GetGuideDupNow", GetGuideDupNow),
			new LuaMethod("GetCardShopTime", GetCardShopTime),
			new LuaMethod("GetCardShopTimeC", GetCardShopTimeC),
			new LuaMethod("IsFriend", IsFriend),
			new LuaMethod("GetServerCurrentTime", GetServerCurrentTime),
			new LuaMethod("SetLoginRewardList", SetLoginRewardList),
			new LuaMethod("GetLoginRewardList", GetLoginRewardList),
			new LuaMethod("SetLogin7Day", SetLogin7Day),
			new LuaMethod("GetLogin7Day", GetLogin7Day),
			new LuaMethod("New", _CreateLuaFramework_Manager_GameDataManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		// Each entry pairs a getter and a setter for one public manager field. Lua reads and
		// writes of mgr.buySoldierLvBagC and mgr.m_SpecialCopiesList go through the get_ and set_
		// callbacks below, not through the method table.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("buySoldierLvBagC", get_buySoldierLvBagC, set_buySoldierLvBagC),
			new LuaField("m_SpecialCopiesList", get_m_SpecialCopiesList, set_m_SpecialCopiesList),
		};
		// Registers both tables under the full dotted type name and passes typeof(View) as the
		// base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "LuaFramework.Manager.GameDataManager", typeof(LuaFramework.Manager.GameDataManager), reg, fields, typeof(View));
	}

	/// <summary>
	/// Bound to New. Any Lua call to GameDataManager.New() raises a Lua error, so Lua code can only
	/// work with manager instances that C# pushes to it. Returning 0 only satisfies the callback
	/// signature.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLuaFramework_Manager_GameDataManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "LuaFramework.Manager.GameDataManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached Type and returns 1, the number of values left for Lua. It never checks the
	/// argument count, so any arguments passed are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Runs when Lua reads mgr.buySoldierLvBagC. Slot 1 holds the value being indexed and slot 2
	/// the key. The key is never read because each field has its own callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buySoldierLvBagC(IntPtr L)
	{
		// GetLuaObject returns the C# object mapped to slot 1. This is a plain cast, so a non-null
		// object of another type throws InvalidCastException instead of taking the null branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)o;

		// A null object is reported in two ways. A Lua table in slot 1 means the name was looked
		// up on a table that is not a manager. Any other value is reported as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buySoldierLvBagC");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buySoldierLvBagC on a nil value");
			}
		}

		// Under Lua's rules luaL_error raises an error and does not return, so this push is
		// reached only when obj was found. The field holds a string, since its setter assigns
		// GetString, and it goes out through Push.
		LuaScriptMgr.Push(L, obj.buySoldierLvBagC);
		return 1;
	}

	/// <summary>
	/// Same null handling as the buySoldierLvBagC getter, but for the list field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_SpecialCopiesList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)o;

		// A table in slot 1 gives the unknown-member message; nil or any other non-table value
		// gives the index-on-nil message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_SpecialCopiesList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_SpecialCopiesList on a nil value");
			}
		}

		// The list is a reference type, so it goes out through PushObject, unlike the string
		// getter, which uses Push.
		LuaScriptMgr.PushObject(L, obj.m_SpecialCopiesList);
		return 1;
	}

	/// <summary>
	/// Runs when Lua assigns mgr.buySoldierLvBagC = v. For __newindex, Lua places self in slot 1,
	/// the key in slot 2 and the new value in slot 3, which is why the value is read from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buySoldierLvBagC(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)o;

		// The null checks repeat the getter's, so a failed assignment reports the same two
		// messages as a failed read.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buySoldierLvBagC");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buySoldierLvBagC on a nil value");
			}
		}

		// GetString converts slot 3. The return of 0 tells Lua that the setter leaves no results
		// on the stack.
		obj.buySoldierLvBagC = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces the manager's list reference with the object found in slot 3. The existing list is
	/// reassigned, not appended to.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_SpecialCopiesList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)o;

		// Checked before slot 3 is touched, so an assignment to a non-manager never reads the new
		// value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_SpecialCopiesList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_SpecialCopiesList on a nil value");
			}
		}

		// GetNetObject is asked for List<SpecialInfoData>, and its result is then cast to that
		// type before the assignment.
		obj.m_SpecialCopiesList = (List<SpecialInfoData>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<SpecialInfoData>));
		return 0;
	}

	/// <summary>
	/// Pattern for the getters that take no arguments. mgr:GetPlayerInfo() leaves only self on the
	/// stack, so CheckArgsCount(L, 1) rejects a call with extra arguments. The result goes back
	/// through PushObject, and 1 is the result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf reads self from slot 1. The string names the expected type for
		// LuaScriptMgr to use when the slot does not hold one.
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		PlayerInfo o = obj.GetPlayerInfo();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Pattern for the setters that take one object. mgr:SetPlayerInfo(info) gives a count of 2,
	/// self plus the value. Returning 0 means nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPlayerInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		PlayerInfo arg0 = (PlayerInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(PlayerInfo));
		obj.SetPlayerInfo(arg0);
		return 0;
	}

	/// <summary>
	/// Numeric arguments come in as Lua numbers and are cast to int, which truncates toward zero.
	/// For example, mgr:GetSoldierLvBagNum(3.9) calls the manager with 3, and -2.5 becomes -2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSoldierLvBagNum(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetSoldierLvBagNum(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns the manager's list object through PushObject, taking only self.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEquipmentList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		List<EquipmentData> o = obj.GetEquipmentList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Looks up by the int truncated from slot 2 and pushes what the manager returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEquipmentData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		EquipmentData o = obj.GetEquipmentData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// The argument type is ItemData, even though GetEquipmentData and GetEquipmentList hand back
	/// EquipmentData. This wrapper only passes the object through.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddEquipmentData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		ItemData arg0 = (ItemData)LuaScriptMgr.GetNetObject(L, 2, typeof(ItemData));
		obj.AddEquipmentData(arg0);
		return 0;
	}

	/// <summary>
	/// Dispatches between two C# overloads of RemoveEquipmentData. The argument count is read
	/// straight from the stack, and each branch checks the types from slot 1 onward, self first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveEquipmentData(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The int overload is tried first, so a Lua number in slot 2 takes this branch. For
		// example, mgr:RemoveEquipmentData(7) calls RemoveEquipmentData(7).
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(LuaFramework.Manager.GameDataManager), typeof(int)))
		{
			LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
			// lua_tonumber is read directly because CheckTypes has already accepted slot 2 as a
			// number. The cast still truncates, so 7.6 becomes 7.
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.RemoveEquipmentData(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(LuaFramework.Manager.GameDataManager), typeof(ItemData)))
		{
			LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
			// GetLuaObject does no type check of its own; the CheckTypes call guarding this branch
			// has already made it.
			ItemData arg0 = (ItemData)LuaScriptMgr.GetLuaObject(L, 2);
			obj.RemoveEquipmentData(arg0);
			return 0;
		}
		else
		{
			// Any other count or type mix, such as a call with no argument after self or with a
			// third argument, raises a Lua error that names the method.
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaFramework.Manager.GameDataManager.RemoveEquipmentData");
			return 0;
		}
	}

	/// <summary>
	/// Pushes the manager's item list, taking only self.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItemList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		List<ItemData> o = obj.GetItemList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Item lookup by an int id from slot 2. GetItemDataByKeyId below has the same wrapper shape;
	/// which key each one matches is decided by the manager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItemData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		ItemData o = obj.GetItemData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Same stack handling as GetItemData: self plus one int truncated from slot 2, with the
	/// ItemData result pushed through PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItemDataByKeyId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		ItemData o = obj.GetItemDataByKeyId(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Passes the ItemData from slot 2 to the manager and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddItemData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		ItemData arg0 = (ItemData)LuaScriptMgr.GetNetObject(L, 2, typeof(ItemData));
		obj.AddItemData(arg0);
		return 0;
	}

	/// <summary>
	/// Same two-branch dispatch as RemoveEquipmentData: a number goes to the int overload, and an
	/// ItemData object goes to the ItemData overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveItemData(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Number first. An ItemData passed in slot 2 fails this check and falls through to the
		// next one.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(LuaFramework.Manager.GameDataManager), typeof(int)))
		{
			LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.RemoveItemData(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(LuaFramework.Manager.GameDataManager), typeof(ItemData)))
		{
			LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
			ItemData arg0 = (ItemData)LuaScriptMgr.GetLuaObject(L, 2);
			obj.RemoveItemData(arg0);
			return 0;
		}
		else
		{
			// Raised when neither overload matches, including any call whose count is not exactly
			// 2.
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaFramework.Manager.GameDataManager.RemoveItemData");
			return 0;
		}
	}

	/// <summary>
	/// Uses three slots. mgr:AddItemById(101, 5) leaves self, 101 and 5 on the stack, so arg0 is
	/// 101 and arg1 is 5, passed in that order as the manager's two int parameters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddItemById(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.AddItemById(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Takes only self and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearItemData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		obj.ClearItemData();
		return 0;
	}

	/// <summary>
	/// Returns an OtherInfo. This is a different type from the TrackPVPPlayerData that
	/// GetOpponentData returns further down.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOpponentInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		OtherInfo o = obj.GetOpponentInfo();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Passes the OtherInfo from slot 2 to the manager's SetOpponentInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetOpponentInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		OtherInfo arg0 = (OtherInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(OtherInfo));
		obj.SetOpponentInfo(arg0);
		return 0;
	}

	/// <summary>
	/// Pushes the opponent's List&lt;PlayerSoldier&gt;, the same element type that the player
	/// soldier calls use.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOpponentSoldierList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		List<PlayerSoldier> o = obj.GetOpponentSoldierList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// GetNetObject is asked for List&lt;PlayerSoldier&gt; directly, so Lua must pass that list
	/// object. The manager receives it as one argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetOpponentSoldierList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		List<PlayerSoldier> arg0 = (List<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<PlayerSoldier>));
		obj.SetOpponentSoldierList(arg0);
		return 0;
	}

	/// <summary>
	/// Pushes a List&lt;int&gt;, not soldier objects.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAncientSoldierList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		List<int> o = obj.GetAncientSoldierList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Unlike the other Set wrappers, this one returns a value. The List&lt;int&gt; from the
	/// manager is pushed and 1 is returned, so Lua can write local kept =
	/// mgr:SetAncientSoldierListLimit(ids).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAncientSoldierListLimit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		List<int> arg0 = (List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<int>));
		List<int> o = obj.SetAncientSoldierListLimit(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Takes only self and pushes nothing. Any order between this call and ReSetSoldierState is
	/// kept by the Lua caller, not by these wrappers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateSoldierState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		obj.UpdateSoldierState();
		return 0;
	}

	/// <summary>
	/// Same shape as UpdateSoldierState: self only, no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReSetSoldierState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		obj.ReSetSoldierState();
		return 0;
	}

	/// <summary>
	/// Passes one int truncated from slot 2, so 12.0 and 12.9 both add 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddAncientSoldier(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.AddAncientSoldier(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only self and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAncientSoldier(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		obj.ClearAncientSoldier();
		return 0;
	}

	/// <summary>
	/// Pushes the player's soldier list through PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerSoldierList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		List<PlayerSoldier> o = obj.GetPlayerSoldierList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Looks up one soldier by the int truncated from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerSoldier(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PlayerSoldier o = obj.GetPlayerSoldier(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Passes the PlayerSoldier from slot 2 to the manager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddPlayerSoldier(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		PlayerSoldier arg0 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 2, typeof(PlayerSoldier));
		obj.AddPlayerSoldier(arg0);
		return 0;
	}

	/// <summary>
	/// Same dispatch as the other Remove wrappers, with PlayerSoldier as the object overload. A
	/// number in slot 2 selects the int overload first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemovePlayerSoldier(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(LuaFramework.Manager.GameDataManager), typeof(int)))
		{
			LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.RemovePlayerSoldier(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(LuaFramework.Manager.GameDataManager), typeof(PlayerSoldier)))
		{
			// Reached only when slot 2 holds a PlayerSoldier object rather than a number.
			LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
			PlayerSoldier arg0 = (PlayerSoldier)LuaScriptMgr.GetLuaObject(L, 2);
			obj.RemovePlayerSoldier(arg0);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaFramework.Manager.GameDataManager.RemovePlayerSoldier");
			return 0;
		}
	}

	/// <summary>
	/// The argument order follows the C# signature: the int from slot 2 comes first, then the
	/// PlayerSoldier from slot 3. Reversing them in Lua sends the soldier to the int check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EvolveRefreshValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PlayerSoldier arg1 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 3, typeof(PlayerSoldier));
		obj.EvolveRefreshValue(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Slots 2 and 3 both hold PlayerSoldier objects and are passed in stack order, so swapping
	/// them in Lua swaps the manager's two parameters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EvolvePlayerSoldier(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		PlayerSoldier arg0 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 2, typeof(PlayerSoldier));
		PlayerSoldier arg1 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 3, typeof(PlayerSoldier));
		obj.EvolvePlayerSoldier(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Takes only self and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearPlayerSoldier(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		obj.ClearPlayerSoldier();
		return 0;
	}

	/// <summary>
	/// The lottery and roulette pairs below share the getter and setter pattern described at
	/// GetPlayerInfo and SetPlayerInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLotteryTimeData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		LotteryTimeData o = obj.GetLotteryTimeData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Passes a LotteryTimeData object from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLotteryTimeData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		LotteryTimeData arg0 = (LotteryTimeData)LuaScriptMgr.GetNetObject(L, 2, typeof(LotteryTimeData));
		obj.SetLotteryTimeData(arg0);
		return 0;
	}

	/// <summary>
	/// Pushes the manager's RouletteData object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRouletteData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		RouletteData o = obj.GetRouletteData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Passes a RouletteData object from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRouletteData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		RouletteData arg0 = (RouletteData)LuaScriptMgr.GetNetObject(L, 2, typeof(RouletteData));
		obj.SetRouletteData(arg0);
		return 0;
	}

	/// <summary>
	/// Pushes a List&lt;ArenaShopData&gt;, the same element type that GetArenaShop returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetArenaShopList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		List<ArenaShopData> o = obj.GetArenaShopList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Takes a NetArenaShopDataNew. This type differs from the ArenaShopData that GetArenaShopList
	/// and GetArenaShop return and from the ArenaShopDataRealy that GetArenaShopLocal returns. The
	/// wrapper converts between none of them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetArenaShop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		NetArenaShopDataNew arg0 = (NetArenaShopDataNew)LuaScriptMgr.GetNetObject(L, 2, typeof(NetArenaShopDataNew));
		obj.SetArenaShop(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only self and pushes an ArenaShopDataRealy.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetArenaShopLocal(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		ArenaShopDataRealy o = obj.GetArenaShopLocal();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Looks up one ArenaShopData by the int truncated from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetArenaShop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		ArenaShopData o = obj.GetArenaShop(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Takes only self and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearArenaShop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		obj.ClearArenaShop();
		return 0;
	}

	/// <summary>
	/// Pushes an ArenaItemBuy; SetArenaItemData below takes the same type back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetArenaItemData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		ArenaItemBuy o = obj.GetArenaItemData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Passes the ArenaItemBuy from slot 2 to the manager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetArenaItemData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		ArenaItemBuy arg0 = (ArenaItemBuy)LuaScriptMgr.GetNetObject(L, 2, typeof(ArenaItemBuy));
		obj.SetArenaItemData(arg0);
		return 0;
	}

	/// <summary>
	/// The card shop calls mirror the arena shop calls one for one, with the Card types in place of
	/// the Arena types. ChangeCardShopList is the one extra call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCardShopList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		List<CardShopData> o = obj.GetCardShopList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Takes self plus one int and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeCardShopList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.ChangeCardShopList(arg0);
		return 0;
	}

	/// <summary>
	/// Takes a NetCardShopDataNew, which differs from the CardShopData and CardShopDataRealy
	/// returned by the card shop getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCardShop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		NetCardShopDataNew arg0 = (NetCardShopDataNew)LuaScriptMgr.GetNetObject(L, 2, typeof(NetCardShopDataNew));
		obj.SetCardShop(arg0);
		return 0;
	}

	/// <summary>
	/// Pushes a CardShopDataRealy.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCardShopLocal(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		CardShopDataRealy o = obj.GetCardShopLocal();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Looks up one CardShopData by the int truncated from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCardShop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		CardShopData o = obj.GetCardShop(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Takes only self and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearCardShop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		obj.ClearCardShop();
		return 0;
	}

	/// <summary>
	/// Pushes a CardItemBuy.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCardItemData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		CardItemBuy o = obj.GetCardItemData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Passes a CardItemBuy from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCardItemData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		CardItemBuy arg0 = (CardItemBuy)LuaScriptMgr.GetNetObject(L, 2, typeof(CardItemBuy));
		obj.SetCardItemData(arg0);
		return 0;
	}

	/// <summary>
	/// Pushes the List&lt;MailData&gt;; single entries come from GetMailData by int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMailDataList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		List<MailData> o = obj.GetMailDataList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Looks up one MailData by the int truncated from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMailData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		MailData o = obj.GetMailData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Passes a MailData from slot 2 to the manager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddMailData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		MailData arg0 = (MailData)LuaScriptMgr.GetNetObject(L, 2, typeof(MailData));
		obj.AddMailData(arg0);
		return 0;
	}

	/// <summary>
	/// Same two-branch dispatch as the other Remove wrappers: an int id or a MailData object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveMailData(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(LuaFramework.Manager.GameDataManager), typeof(int)))
		{
			LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			obj.RemoveMailData(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(LuaFramework.Manager.GameDataManager), typeof(MailData)))
		{
			// Reached when slot 2 holds a MailData object.
			LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
			MailData arg0 = (MailData)LuaScriptMgr.GetLuaObject(L, 2);
			obj.RemoveMailData(arg0);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaFramework.Manager.GameDataManager.RemoveMailData");
			return 0;
		}
	}

	/// <summary>
	/// Takes only self and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearMailData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		obj.ClearMailData();
		return 0;
	}

	/// <summary>
	/// Pushes a GoldCopiesData; SetGoldCopiesData below takes the same type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGoldCopiesData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		GoldCopiesData o = obj.GetGoldCopiesData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Passes a GoldCopiesData from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetGoldCopiesData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		GoldCopiesData arg0 = (GoldCopiesData)LuaScriptMgr.GetNetObject(L, 2, typeof(GoldCopiesData));
		obj.SetGoldCopiesData(arg0);
		return 0;
	}

	/// <summary>
	/// Lua can also read and replace the m_SpecialCopiesList field directly through the field
	/// accessors. This pair instead goes through the manager's own get and set methods.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpecialCopiesList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		List<SpecialInfoData> o = obj.GetSpecialCopiesList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Asks GetNetObject for List&lt;SpecialInfoData&gt;, the same type that the field setter
	/// assigns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSpecialCopiesList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		List<SpecialInfoData> arg0 = (List<SpecialInfoData>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<SpecialInfoData>));
		obj.SetSpecialCopiesList(arg0);
		return 0;
	}

	/// <summary>
	/// Returns a SpecialCopiesData for an int key. This is a different type from the
	/// SpecialInfoData entries in the list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpecialCopiesData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		SpecialCopiesData o = obj.GetSpecialCopiesData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes a TrackPVPBattleData; its setter below takes the same type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTrackPVPBattleData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		TrackPVPBattleData o = obj.GetTrackPVPBattleData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Passes a TrackPVPBattleData from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTrackPVPBattleData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		TrackPVPBattleData arg0 = (TrackPVPBattleData)LuaScriptMgr.GetNetObject(L, 2, typeof(TrackPVPBattleData));
		obj.SetTrackPVPBattleData(arg0);
		return 0;
	}

	/// <summary>
	/// Pushes a TrackPVPPlayerData. This is separate from the OtherInfo that GetOpponentInfo
	/// returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOpponentData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		TrackPVPPlayerData o = obj.GetOpponentData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Uses three slots: an int from slot 2, then a bool from slot 3 read with GetBoolean. For
	/// example, mgr:SetMeetCondition(4, true) calls SetMeetCondition(4, true).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMeetCondition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.SetMeetCondition(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Pushes a List&lt;int&gt; through PushObject, not a Lua table of numbers built here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentGuide(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		List<int> o = obj.GetCurrentGuide();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// The int result goes through Push, like the other primitive results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentBattleId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int o = obj.GetCurrentBattleId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Passes one int truncated from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNormalBattle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetNormalBattle(arg0);
		return 0;
	}

	/// <summary>
	/// Pushes the manager's string result through Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRandomName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		string o = obj.GetRandomName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// StartGuide takes an int. FinishGuide takes only self, so whatever it finishes comes from
	/// state inside the manager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartGuide(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.StartGuide(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only self and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FinishGuide(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		obj.FinishGuide();
		return 0;
	}

	/// <summary>
	/// Pushes an int result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGuideDupNow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int o = obj.GetGuideDupNow();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// GetCardShopTime pushes a string, while GetCardShopTimeC below pushes an int. Each is a
	/// separate manager call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCardShopTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		string o = obj.GetCardShopTime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Int counterpart of GetCardShopTime, pushed through Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCardShopTimeC(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int o = obj.GetCardShopTimeC();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes an int from slot 2 and pushes the manager's bool result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsFriend(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.IsFriend(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The long result goes through the Push overload for long.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetServerCurrentTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		long o = obj.GetServerCurrentTime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Passes a List&lt;RewardInfo&gt; from slot 2; GetLoginRewardList below returns the same type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLoginRewardList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		List<RewardInfo> arg0 = (List<RewardInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<RewardInfo>));
		obj.SetLoginRewardList(arg0);
		return 0;
	}

	/// <summary>
	/// Pushes the List&lt;RewardInfo&gt; that the manager returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLoginRewardList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		List<RewardInfo> o = obj.GetLoginRewardList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Passes one int truncated from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLogin7Day(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetLogin7Day(arg0);
		return 0;
	}

	/// <summary>
	/// Pushes the int that the manager returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLogin7Day(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.GameDataManager obj = (LuaFramework.Manager.GameDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.GameDataManager");
		int o = obj.GetLogin7Day();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Bound to __eq, so Lua's == on two values of this library runs this method. It checks for
	/// exactly two operands and pushes one bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null, including a
		// plain C# object.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == operator treats a destroyed object as equal to null. Two
		// destroyed managers therefore compare equal, as does a destroyed one against a non-Unity
		// value. Two live objects compare equal only when they are the same instance.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
