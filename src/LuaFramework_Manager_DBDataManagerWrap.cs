/*
 * Exposes the manager class LuaFramework.Manager.DBDataManager to Lua scripts as a library of
 * callbacks. Register builds a table that maps each Lua-visible name to a static callback, adds
 * accessors for two list fields, and hands both to LuaScriptMgr.RegisterLib under the class's full
 * name. Each call follows the same path: check the Lua argument count, take the manager from stack
 * slot 1 (the three static loaders skip this step), convert the remaining Lua numbers and strings
 * to C# ints and strings, call the matching manager method, and push the result back. Each
 * callback returns the number of values it left on the Lua stack. Register must run on a Lua state
 * before any script uses these names.
 */
using System;
using LuaInterface;

/// <summary>
/// Every callback here is static and keeps no per-call data, so each one works only from the Lua
/// stack it receives and the manager instance found on it.
/// </summary>
public class LuaFramework_Manager_DBDataManagerWrap
{
	/// <summary>
	/// No state is set up here; nothing in the class depends on an instance of the wrapper.
	/// </summary>
	public LuaFramework_Manager_DBDataManagerWrap()
	{
	}

	/// <summary>
	/// Type handle that GetClassType pushes unchanged; it is evaluated once, when the wrapper class
	/// is first used.
	/// </summary>
	private static Type classType = typeof(LuaFramework.Manager.DBDataManager);

	/// <summary>
	/// Publishes the library on state L. It must run once for each Lua state before scripts touch
	/// these names, or none of them will be visible to the scripts.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The first column is the name a Lua script calls, and the second is the callback that
		// serves it. A call such as mgr:GetVipData(3) reaches GetVipData below with the manager in
		// slot 1 and 3 in slot 2. The last three entries are not manager methods: New blocks
		// construction from Lua, GetClassType returns the Type, and __eq defines Lua equality for
		// these objects.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("OnInit", new LuaCSFunction(OnInit)),
			new LuaMethod("LoadLanguageJson", new LuaCSFunction(LoadLanguageJson)),
			new LuaMethod("GetLanguageTypeList", new LuaCSFunction(GetLanguageTypeList)),
			new LuaMethod("GetLanguageStructList", new LuaCSFunction(GetLanguageStructList)),
			new LuaMethod("GetLoadSoldierInfo", new LuaCSFunction(GetLoadSoldierInfo)),
			new LuaMethod("GetSDKShopCode", new LuaCSFunction(GetSDKShopCode)),
			new LuaMethod("LoadConfigManage", new LuaCSFunction(LoadConfigManage)),
			new LuaMethod("GetUpgradeData", new LuaCSFunction(GetUpgradeData)),
			new LuaMethod("GetUpgradeCostData", new LuaCSFunction(GetUpgradeCostData)),
			new LuaMethod("GetFightPacksData", new LuaCSFunction(GetFightPacksData)),
			new LuaMethod("GetLanguage", new LuaCSFunction(GetLanguage)),
			new LuaMethod("LoadLanguageData", new LuaCSFunction(LoadLanguageData)),
			new LuaMethod("GetMonsterData", new LuaCSFunction(GetMonsterData)),
			new LuaMethod("GetTribeBossCopies", new LuaCSFunction(GetTribeBossCopies)),
			new LuaMethod("GetTribeBossCopy", new LuaCSFunction(GetTribeBossCopy)),
			new LuaMethod("GetNotifications", new LuaCSFunction(GetNotifications)),
			new LuaMethod("GetReChargeRewards", new LuaCSFunction(GetReChargeRewards)),
			new LuaMethod("GetSoldierEvolveDB", new LuaCSFunction(GetSoldierEvolveDB)),
			new LuaMethod("GetComposites", new LuaCSFunction(GetComposites)),
			new LuaMethod("GetCopiesItem", new LuaCSFunction(GetCopiesItem)),
			new LuaMethod("GetCompositeById", new LuaCSFunction(GetCompositeById)),
			new LuaMethod("GetCopies", new LuaCSFunction(GetCopies)),
			new LuaMethod("GetCopiesDBData", new LuaCSFunction(GetCopiesDBData)),
			new LuaMethod("GetCopiesItems", new LuaCSFunction(GetCopiesItems)),
			new LuaMethod("GetItemInfoData", new LuaCSFunction(GetItemInfoData)),
			new LuaMethod("GetAllItemInfos", new LuaCSFunction(GetAllItemInfos)),
			new LuaMethod("GetDiamondInfoData", new LuaCSFunction(GetDiamondInfoData)),
			new LuaMethod("GetDiamondShopDescData", new LuaCSFunction(GetDiamondShopDescData)),
			new LuaMethod("GetVipData", new LuaCSFunction(GetVipData)),
			new LuaMethod("GetFundOpen", new LuaCSFunction(GetFundOpen)),
			new LuaMethod("GetFastClearOpen", new LuaCSFunction(GetFastClearOpen)),
			new LuaMethod("GetMaxVipData", new LuaCSFunction(GetMaxVipData)),
			new LuaMethod("GetVipPriceData", new LuaCSFunction(GetVipPriceData)),
			new LuaMethod("GetVipDescData", new LuaCSFunction(GetVipDescData)),
			new LuaMethod("GetSoldierLimitInfo", new LuaCSFunction(GetSoldierLimitInfo)),
			new LuaMethod("GetMiscellInfo", new LuaCSFunction(GetMiscellInfo)),
			new LuaMethod("GetCountryInfo", new LuaCSFunction(GetCountryInfo)),
			new LuaMethod("GetCountryInfoList", new LuaCSFunction(GetCountryInfoList)),
			new LuaMethod("GetTribeInfo", new LuaCSFunction(GetTribeInfo)),
			new LuaMethod("GetSkillInfo", new LuaCSFunction(GetSkillInfo)),
			new LuaMethod("GetSkillUpInfo", new LuaCSFunction(GetSkillUpInfo)),
			new LuaMethod("GetCardDBbyId", new LuaCSFunction(GetCardDBbyId)),
			new LuaMethod("GetSoldierList", new LuaCSFunction(GetSoldierList)),
			new LuaMethod("GetSoldierBase", new LuaCSFunction(GetSoldierBase)),
			new LuaMethod("GetSoldierExp", new LuaCSFunction(GetSoldierExp)),
			new LuaMethod("GetEvolveSoldierList", new LuaCSFunction(GetEvolveSoldierList)),
			new LuaMethod("GetSoldierModelList", new LuaCSFunction(GetSoldierModelList)),
			new LuaMethod("GetSoldierModelById", new LuaCSFunction(GetSoldierModelById)),
			new LuaMethod("GetEquipmentList", new LuaCSFunction(GetEquipmentList)),
			new LuaMethod("GetEquipmentData", new LuaCSFunction(GetEquipmentData)),
			new LuaMethod("GetLotteryItem", new LuaCSFunction(GetLotteryItem)),
			new LuaMethod("GetLotteryEquipment", new LuaCSFunction(GetLotteryEquipment)),
			new LuaMethod("GetLotteryList", new LuaCSFunction(GetLotteryList)),
			new LuaMethod("GetEquipList", new LuaCSFunction(GetEquipList)),
			new LuaMethod("GetSoldierFamilyList", new LuaCSFunction(GetSoldierFamilyList)),
			new LuaMethod("GetSoldierFamilyData", new LuaCSFunction(GetSoldierFamilyData)),
			new LuaMethod("GetEquipmentUpgradeData", new LuaCSFunction(GetEquipmentUpgradeData)),
			new LuaMethod("GetItemBase", new LuaCSFunction(GetItemBase)),
			new LuaMethod("GetErrorCodeData", new LuaCSFunction(GetErrorCodeData)),
			new LuaMethod("GetLotteryBase", new LuaCSFunction(GetLotteryBase)),
			new LuaMethod("GetRouletteData", new LuaCSFunction(GetRouletteData)),
			new LuaMethod("GetPropSkillData", new LuaCSFunction(GetPropSkillData)),
			new LuaMethod("GetMaxLevelPropSkill", new LuaCSFunction(GetMaxLevelPropSkill)),
			new LuaMethod("LoadConfigData", new LuaCSFunction(LoadConfigData)),
			new LuaMethod("GetSoldierPrice", new LuaCSFunction(GetSoldierPrice)),
			new LuaMethod("CaculateSoldierPrice", new LuaCSFunction(CaculateSoldierPrice)),
			new LuaMethod("GetTreasureData", new LuaCSFunction(GetTreasureData)),
			new LuaMethod("GetTreasureFragmentData", new LuaCSFunction(GetTreasureFragmentData)),
			new LuaMethod("GetSystemOpenData", new LuaCSFunction(GetSystemOpenData)),
			new LuaMethod("GetGuideData", new LuaCSFunction(GetGuideData)),
			new LuaMethod("GetGuideById", new LuaCSFunction(GetGuideById)),
			new LuaMethod("GetGuideChildById", new LuaCSFunction(GetGuideChildById)),
			new LuaMethod("GetGuideChildListByGuide", new LuaCSFunction(GetGuideChildListByGuide)),
			new LuaMethod("GetNoticeList", new LuaCSFunction(GetNoticeList)),
			new LuaMethod("GetRankInfoList", new LuaCSFunction(GetRankInfoList)),
			new LuaMethod("GetRankInfoData", new LuaCSFunction(GetRankInfoData)),
			new LuaMethod("GetRankInfoByScore", new LuaCSFunction(GetRankInfoByScore)),
			new LuaMethod("GetRankInfoByGrade", new LuaCSFunction(GetRankInfoByGrade)),
			new LuaMethod("GetRankRewardList", new LuaCSFunction(GetRankRewardList)),
			new LuaMethod("GetRankRewardData", new LuaCSFunction(GetRankRewardData)),
			new LuaMethod("GetYingCaiShenData", new LuaCSFunction(GetYingCaiShenData)),
			new LuaMethod("GetYingCaiShenMaxNum", new LuaCSFunction(GetYingCaiShenMaxNum)),
			new LuaMethod("GetTribeLogList", new LuaCSFunction(GetTribeLogList)),
			new LuaMethod("GetTribeInfoList", new LuaCSFunction(GetTribeInfoList)),
			new LuaMethod("GetTribePostInfoList", new LuaCSFunction(GetTribePostInfoList)),
			new LuaMethod("New", _CreateLuaFramework_Manager_DBDataManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Only these two public fields are exposed as properties. Reads go through the get_
		// callbacks and assignments through the set_ callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_GuideData", get_m_GuideData, set_m_GuideData),
			new LuaField("m_GuideChildDB", get_m_GuideChildDB, set_m_GuideChildDB),
		};

		// Registers regs and fields under the manager's full name and passes View as the base-type
		// argument, so the library is set up with View named as its parent type.
		LuaScriptMgr.RegisterLib(L, "LuaFramework.Manager.DBDataManager", typeof(LuaFramework.Manager.DBDataManager), regs, fields, typeof(View));
	}

	/// <summary>
	/// Bound to New. Lua may not build a manager itself, so this raises a Lua error; any instance a
	/// script uses is pushed in from C#.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLuaFramework_Manager_DBDataManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "LuaFramework.Manager.DBDataManager class does not have a constructor function");
		// Not reached in the normal Lua C API flow, because luaL_error raises the error instead of
		// returning. The return only completes the C# method.
		return 0;
	}

	/// <summary>
	/// Takes no arguments and does not check the count; it pushes classType and reports one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Property getter for m_GuideData. A Lua index lookup passes the object in slot 1 and the key
	/// in slot 2; only slot 1 is read, because the key is already fixed by which callback was
	/// registered.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_GuideData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The explicit cast throws InvalidCastException if slot 1 holds a C# object of another
		// type. A null result is handled just below.
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)o;

		if (obj == null)
		{
			// The Lua type of slot 1 picks the message: a table gets the unknown-member message,
			// and any other value, including nil, gets the nil-index message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_GuideData");
			else
				LuaDLL.luaL_error(L, "attempt to index m_GuideData on a nil value");
		}

		// In the Lua C API luaL_error raises instead of returning, so this push is meant to run
		// only when obj is non-null.
		LuaScriptMgr.PushObject(L, obj.m_GuideData);
		return 1;
	}

	/// <summary>
	/// Same lookup and error path as get_m_GuideData, applied to the guide-child list. Keep the two
	/// error paths in step when editing either one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_GuideChildDB(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_GuideChildDB");
			else
				LuaDLL.luaL_error(L, "attempt to index m_GuideChildDB on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.m_GuideChildDB);
		return 1;
	}

	/// <summary>
	/// An assignment from Lua, such as obj.m_GuideData = value, arrives as object, key and value in
	/// slots 1 to 3. That is why the new value is read from slot 3 and slot 2 is skipped.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_GuideData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_GuideData");
			else
				LuaDLL.luaL_error(L, "attempt to index m_GuideData on a nil value");
		}

		// GetNetObject is asked for a List<GuideDB>. The explicit cast throws InvalidCastException
		// if the returned object is any other type, and a null result is stored as null.
		obj.m_GuideData = (System.Collections.Generic.List<GuideDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<GuideDB>));
		// Assignment leaves no result on the Lua stack, so the setter reports zero values.
		return 0;
	}

	/// <summary>
	/// Setter for the List&lt;GuideTempDB&gt; field, with the same slot layout as set_m_GuideData.
	/// A List&lt;GuideChildData&gt; from GetGuideChildListByGuide is a different list type, so it
	/// cannot be assigned here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_GuideChildDB(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_GuideChildDB");
			else
				LuaDLL.luaL_error(L, "attempt to index m_GuideChildDB on a nil value");
		}

		obj.m_GuideChildDB = (System.Collections.Generic.List<GuideTempDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<GuideTempDB>));
		return 0;
	}

	/// <summary>
	/// The instance-method pattern starts here. CheckArgsCount(L, 1) counts self, so the colon call
	/// mgr:OnInit() gives one slot and passes, while mgr.OnInit() with no arguments gives zero
	/// slots and fails the check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is the receiver in every instance callback in this class, and the value read from
		// it is cast to the manager type before the call.
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		obj.OnInit();
		// OnInit is void, so nothing is pushed and the script call yields no values.
		return 0;
	}

	/// <summary>
	/// Void, self-only bridge with the same shape as OnInit. Whatever the manager loads stays on
	/// the C# side, and no value comes back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadLanguageJson(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		obj.LoadLanguageJson();
		return 0;
	}

	/// <summary>
	/// Self-only getter. The List&lt;LanguageTypeDB&gt; goes back through PushObject, the path used
	/// here for every class and list result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLanguageTypeList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<LanguageTypeDB> o = obj.GetLanguageTypeList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Two slots: self, then a string key read by GetLuaString. The key is passed to the manager as
	/// is.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLanguageStructList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.List<LangageStructDB> o = obj.GetLanguageStructList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only getter that returns one LoadingSoldierInfo object to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLoadSoldierInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		LoadingSoldierInfo o = obj.GetLoadSoldierInfo();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Four slots in fixed order: self, a string, a number and a string. For example,
	/// mgr:GetSDKShopCode(a, 2.9, b) calls the manager with a, 2 and b, because of the int cast
	/// below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSDKShopCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Lua numbers arrive as double. The (int) cast drops the fraction toward zero, so 2.9
		// becomes 2 and -2.9 becomes -2; values outside the int range give an unspecified result
		// under unchecked C# conversion. Every int argument in this class is read this way.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		string o = obj.GetSDKShopCode(arg0, arg1, arg2);
		// Strings and ints are pushed with Push, and class instances with PushObject.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Static method, so the required count is zero. DBDataManager.LoadConfigManage() passes, but a
	/// colon call on an instance adds self as slot 1 and fails the check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadConfigManage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.Manager.DBDataManager.LoadConfigManage();
		return 0;
	}

	/// <summary>
	/// Self-only getter that returns the whole List&lt;UpgradeBase&gt; in one call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUpgradeData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<UpgradeBase> o = obj.GetUpgradeData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Three slots: self and two ints, passed in order. For example, mgr:GetUpgradeCostData(4, 1)
	/// calls GetUpgradeCostData(4, 1).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUpgradeCostData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		UpgradeCost o = obj.GetUpgradeCostData(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int id; a single FightPacksDB comes back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFightPacksData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		FightPacksDB o = obj.GetFightPacksData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one string key. The manager's string result is pushed with Push as a Lua string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLanguage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string o = obj.GetLanguage(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Static: with no self on the stack, the string sits in slot 1 rather than slot 2. It is
	/// called as DBDataManager.LoadLanguageData(name) with a dot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadLanguageData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		byte[] o = LuaFramework.Manager.DBDataManager.LoadLanguageData(arg0);
		// The byte[] result goes through PushArray, not PushObject; this is the only array result
		// in the class.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int id, giving a single MonsterBase.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMonsterData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		MonsterBase o = obj.GetMonsterData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only list getter for TribeBossCopies entries. Its single-entry counterpart,
	/// GetTribeBossCopy, follows.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTribeBossCopies(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<TribeBossCopies> o = obj.GetTribeBossCopies();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int selecting a single TribeBossCopies entry; it differs from the list getter
	/// above only in the trailing y.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTribeBossCopy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		TribeBossCopies o = obj.GetTribeBossCopy(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only list getter returning List&lt;NotificationDB&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNotifications(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<NotificationDB> o = obj.GetNotifications();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only list getter returning List&lt;ReChargeRewardDB&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetReChargeRewards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<ReChargeRewardDB> o = obj.GetReChargeRewards();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Three slots: self and two ints passed in order to GetSoldierEvolveDB. Both numbers are
	/// truncated as described under GetSDKShopCode.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSoldierEvolveDB(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		SoldierEvolveDB o = obj.GetSoldierEvolveDB(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only list getter. GetCompositeById below fetches one CompositeData from the same kind
	/// of data by int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetComposites(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<CompositeData> o = obj.GetComposites();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Overloaded. Instead of CheckArgsCount, it reads the stack height with lua_gettop and chooses
	/// the C# overload from it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCopiesItem(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The height includes self: mgr:GetCopiesItem(7) gives 2 and calls GetCopiesItem(7), while
		// mgr:GetCopiesItem(7, 2) gives 3 and calls GetCopiesItem(7, 2).
		if (count == 2)
		{
			LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Collections.Generic.List<CopiesItem> o = obj.GetCopiesItem(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3)
		{
			LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.List<CopiesItem> o = obj.GetCopiesItem(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Any other height raises an error. For example, mgr:GetCopiesItem() leaves only self
			// and gives 1.
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaFramework.Manager.DBDataManager.GetCopiesItem");
		}

		// Not reached after luaL_error in the normal Lua C API flow; it only completes the C#
		// method.
		return 0;
	}

	/// <summary>
	/// Self plus one int; returns a single CompositeData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCompositeById(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		CompositeData o = obj.GetCompositeById(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only getter returning the full List&lt;CopiesDB&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCopies(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<CopiesDB> o = obj.GetCopies();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a single CopiesDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCopiesDBData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		CopiesDB o = obj.GetCopiesDBData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only. Unlike GetCopiesItem, it takes no key and always goes through the no-argument
	/// GetCopiesItems.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCopiesItems(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<CopiesItem> o = obj.GetCopiesItems();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns one ItemInfoData. GetAllItemInfos below returns the list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetItemInfoData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		ItemInfoData o = obj.GetItemInfoData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only getter returning List&lt;ItemInfoData&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAllItemInfos(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<ItemInfoData> o = obj.GetAllItemInfos();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a DiamondInfoDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDiamondInfoData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		DiamondInfoDB o = obj.GetDiamondInfoData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a DiamondShopDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDiamondShopDescData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		DiamondShopDB o = obj.GetDiamondShopDescData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int level; returns a VipDB. GetMaxVipData returns the same type with no
	/// argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetVipData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		VipDB o = obj.GetVipData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only. The int result is pushed with Push, so Lua receives a plain number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFundOpen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int o = obj.GetFundOpen();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same shape as GetFundOpen: self only, with one int result pushed as a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFastClearOpen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int o = obj.GetFastClearOpen();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only; returns one VipDB without a level argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMaxVipData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		VipDB o = obj.GetMaxVipData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a VipPriceDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetVipPriceData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		VipPriceDB o = obj.GetVipPriceData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a VipDescDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetVipDescData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		VipDescDB o = obj.GetVipDescData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a SoldierLimitRe.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSoldierLimitInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		SoldierLimitRe o = obj.GetSoldierLimitInfo(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a Miscellaneous record.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMiscellInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Miscellaneous o = obj.GetMiscellInfo(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns one CountryInfoDB. GetCountryInfoList returns them all.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCountryInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		CountryInfoDB o = obj.GetCountryInfo(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only getter returning List&lt;CountryInfoDB&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCountryInfoList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<CountryInfoDB> o = obj.GetCountryInfoList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int. The Lua name GetTribeInfo returns a TribeContributeDB, while the list of
	/// TribeInfoDB comes from GetTribeInfoList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTribeInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		TribeContributeDB o = obj.GetTribeInfo(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a SkillDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSkillInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		SkillDB o = obj.GetSkillInfo(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Three slots: self and two ints, passed in order to GetSkillUpInfo, which returns a
	/// SkillUpgradeDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSkillUpInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		SkillUpgradeDB o = obj.GetSkillUpInfo(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a CardShopDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCardDBbyId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		CardShopDB o = obj.GetCardDBbyId(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only getter returning List&lt;SoldierBase&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSoldierList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<SoldierBase> o = obj.GetSoldierList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Overloaded by stack height, like GetCopiesItem. Two slots call GetSoldierBase(a), three call
	/// GetSoldierBase(a, b), and any other count raises an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSoldierBase(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			SoldierBase o = obj.GetSoldierBase(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3)
		{
			LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			SoldierBase o = obj.GetSoldierBase(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaFramework.Manager.DBDataManager.GetSoldierBase");
		}

		// Only completes the C# method after the error branch.
		return 0;
	}

	/// <summary>
	/// Overloaded by stack height in the same way. mgr:GetSoldierExp(5) reaches the one-int
	/// overload, and mgr:GetSoldierExp(5, 1) reaches the two-int overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSoldierExp(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			SoldierExpInfo o = obj.GetSoldierExp(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3)
		{
			LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			SoldierExpInfo o = obj.GetSoldierExp(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaFramework.Manager.DBDataManager.GetSoldierExp");
		}

		// Only completes the C# method after the error branch.
		return 0;
	}

	/// <summary>
	/// Self plus one int; returns a List&lt;SoldierBase&gt;, the same element type as
	/// GetSoldierList and GetLotteryList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEvolveSoldierList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<SoldierBase> o = obj.GetEvolveSoldierList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only getter returning List&lt;SoldierModel&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSoldierModelList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<SoldierModel> o = obj.GetSoldierModelList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a single SoldierModel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSoldierModelById(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		SoldierModel o = obj.GetSoldierModelById(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only getter returning List&lt;EquipmentDataDB&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquipmentList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<EquipmentDataDB> o = obj.GetEquipmentList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a single EquipmentDataDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquipmentData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		EquipmentDataDB o = obj.GetEquipmentData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns List&lt;LotteryItemDB&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLotteryItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<LotteryItemDB> o = obj.GetLotteryItem(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Same argument and result types as GetLotteryItem, but it calls the manager's
	/// GetLotteryEquipment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLotteryEquipment(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<LotteryItemDB> o = obj.GetLotteryEquipment(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns List&lt;SoldierBase&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLotteryList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<SoldierBase> o = obj.GetLotteryList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns List&lt;EquipmentDataDB&gt;, unlike the no-argument
	/// GetEquipmentList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquipList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<EquipmentDataDB> o = obj.GetEquipList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only getter returning List&lt;SoldierFamilyDB&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSoldierFamilyList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<SoldierFamilyDB> o = obj.GetSoldierFamilyList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a single SoldierFamilyDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSoldierFamilyData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		SoldierFamilyDB o = obj.GetSoldierFamilyData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Three slots: self and two ints, passed in order; returns an EquipmentUpgradeDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquipmentUpgradeData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		EquipmentUpgradeDB o = obj.GetEquipmentUpgradeData(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns an ItemBase.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetItemBase(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		ItemBase o = obj.GetItemBase(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int code; returns an ErrorCodeDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetErrorCodeData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		ErrorCodeDB o = obj.GetErrorCodeData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a LotteryBaseDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLotteryBase(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		LotteryBaseDB o = obj.GetLotteryBase(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a RouletteDataDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRouletteData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		RouletteDataDB o = obj.GetRouletteData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a PropSkill.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPropSkillData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PropSkill o = obj.GetPropSkillData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Three slots: self and two ints passed in order; returns a PropSkill, the same type as
	/// GetPropSkillData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMaxLevelPropSkill(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		PropSkill o = obj.GetMaxLevelPropSkill(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Static, like LoadLanguageData: the string is in slot 1, and a colon call fails the count of
	/// one. The string result is pushed with Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadConfigData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string o = LuaFramework.Manager.DBDataManager.LoadConfigData(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a SoldierPrice object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSoldierPrice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		SoldierPrice o = obj.GetSoldierPrice(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Three slots: self and two ints passed in order. Unlike GetSoldierPrice, it returns a plain
	/// int that is pushed as a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CaculateSoldierPrice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int o = obj.CaculateSoldierPrice(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a TreasureDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTreasureData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		TreasureDB o = obj.GetTreasureData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a TreasureFragment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTreasureFragmentData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		TreasureFragment o = obj.GetTreasureFragmentData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a SystemOpenDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSystemOpenData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		SystemOpenDB o = obj.GetSystemOpenData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only getter returning List&lt;GuideDB&gt;, the same type as the m_GuideData field
	/// exposed above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGuideData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<GuideDB> o = obj.GetGuideData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a single GuideDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGuideById(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		GuideDB o = obj.GetGuideById(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a single GuideChildData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGuideChildById(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		GuideChildData o = obj.GetGuideChildById(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns List&lt;GuideChildData&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGuideChildListByGuide(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<GuideChildData> o = obj.GetGuideChildListByGuide(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only getter returning List&lt;NoticeData&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNoticeList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<NoticeData> o = obj.GetNoticeList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only getter returning List&lt;PVPRankInfoDB&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRankInfoList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<PVPRankInfoDB> o = obj.GetRankInfoList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a PVPRankInfoDB. ByScore and ByGrade below return the same type,
	/// each looked up by a different int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRankInfoData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PVPRankInfoDB o = obj.GetRankInfoData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int score; the int cast truncates, so a score of 99.6 is looked up as 99.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRankInfoByScore(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PVPRankInfoDB o = obj.GetRankInfoByScore(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int grade; returns a PVPRankInfoDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRankInfoByGrade(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PVPRankInfoDB o = obj.GetRankInfoByGrade(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only getter returning List&lt;PVPRankRewardDB&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRankRewardList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<PVPRankRewardDB> o = obj.GetRankRewardList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a single PVPRankRewardDB.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRankRewardData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PVPRankRewardDB o = obj.GetRankRewardData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus one int; returns a YingCaiShenData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetYingCaiShenData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		YingCaiShenData o = obj.GetYingCaiShenData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only; the int result is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetYingCaiShenMaxNum(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		int o = obj.GetYingCaiShenMaxNum();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only getter returning List&lt;TribeLogDB&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTribeLogList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<TribeLogDB> o = obj.GetTribeLogList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only getter returning List&lt;TribeInfoDB&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTribeInfoList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<TribeInfoDB> o = obj.GetTribeInfoList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self-only getter returning List&lt;TribePostDB&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTribePostInfoList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.DBDataManager obj = (LuaFramework.Manager.DBDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.DBDataManager");
		System.Collections.Generic.List<TribePostDB> o = obj.GetTribePostInfoList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Bound to __eq. It takes exactly two slots, one for each operand, and pushes a single
	/// boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as conversion turns anything that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's == operator, under which a destroyed object also compares
		// equal to null. Two operands that both convert to null, such as two non-Unity objects,
		// therefore give true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
