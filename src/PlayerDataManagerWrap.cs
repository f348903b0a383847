using System;

/// <summary>
/// Binds PlayerDataManager to Lua as "PlayerDataManager": SetSupportData, by which the BattlePrepare
/// scene's script keeps the chosen helper for the battle, GetPropSkillNum and GetPropSkillInBattle, the
/// props held and those the stage prepare box takes into battle, SetBattleStageID, the stage the special
/// stages scene enters, GetFriendInfoData, the friend's room the friend room scene shows, LotteryResultData,
/// the draw the lottery's result scene lists, and GetUpgradeOptionLevel, the technology levels the Upgrade
/// scene shows, with its base type's members reachable through it.
/// </summary>
public class PlayerDataManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetInstance", GetInstance),
			new LuaMethod("SetSupportData", SetSupportData),
			new LuaMethod("GetUpgradeOptionLevel", GetUpgradeOptionLevel),
			new LuaMethod("GetPropSkillNum", GetPropSkillNum),
			new LuaMethod("GetPropSkillInBattle", GetPropSkillInBattle),
			new LuaMethod("SetBattleStageID", SetBattleStageID),
			new LuaMethod("GetFriendInfoData", GetFriendInfoData),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { new LuaField("LotteryResultData", get_LotteryResultData, null) };
		LuaScriptMgr.RegisterLib(L, "PlayerDataManager", typeof(PlayerDataManager), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(PlayerDataManager));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetInstance(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaScriptMgr.PushObject(L, PlayerDataManager.GetInstance());
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetFriendInfoData(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, ((PlayerDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerDataManager")).GetFriendInfoData());
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSupportData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlayerDataManager obj = (PlayerDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerDataManager");
		SupportPlayer arg0 = (SupportPlayer)LuaScriptMgr.GetNetObject(L, 2, typeof(SupportPlayer));
		obj.SetSupportData(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetUpgradeOptionLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlayerDataManager obj = (PlayerDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerDataManager");
		UpgradeOptionType arg0 = (UpgradeOptionType)(int)LuaScriptMgr.GetNumber(L, 2);
		LuaScriptMgr.Push(L, obj.GetUpgradeOptionLevel(arg0));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPropSkillNum(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlayerDataManager obj = (PlayerDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerDataManager");
		LuaScriptMgr.Push(L, obj.GetPropSkillNum((int)LuaScriptMgr.GetNumber(L, 2)));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPropSkillInBattle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlayerDataManager obj = (PlayerDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerDataManager");
		LuaScriptMgr.PushObject(L, obj.GetPropSkillInBattle());
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetBattleStageID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlayerDataManager obj = (PlayerDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerDataManager");
		obj.SetBattleStageID((int)LuaScriptMgr.GetNumber(L, 2));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LotteryResultData(IntPtr L)
	{
		PlayerDataManager obj = (PlayerDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerDataManager");
		LuaScriptMgr.PushObject(L, obj.LotteryResultData);
		return 1;
	}
}
