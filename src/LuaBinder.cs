/*
 * Maps a type name string to one call of the matching Wrap class's static Register method, passing
 * the caller's IntPtr handle through unchanged. A static list remembers every name already
 * requested, so each name triggers at most one Register call as long as it stays in that list.
 * Bind first checks and records the name, then appends the suffix and dispatches through a single
 * string switch. A name with no matching case is still recorded but does nothing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// The class holds no per-handle data. Its only state is wrapList, which every caller and every
/// handle value passed to Bind share.
/// </summary>
public static class LuaBinder
{
	/// <summary>
	/// Names are stored without the suffix, exactly as passed to Bind. List.Contains compares them
	/// with default ordinal, case-sensitive string equality, so "GameObject" and "gameobject" are
	/// separate entries. Nothing in this class removes entries, and each lookup scans the list
	/// linearly, so a Bind call costs time proportional to the number of names already recorded.
	/// </summary>
	public static List<string> wrapList = new List<string>();

	/// <summary>
	/// L is never inspected here; it is only forwarded to whichever Register method the name
	/// selects. Calling Bind(L) with no name takes the null default and returns at once, leaving
	/// the list untouched.
	/// </summary>
	public static void Bind(IntPtr L, string type = null)
	{
		// The duplicate check ignores L. Once a name is recorded, later calls return early even
		// when they pass a different handle, so a second handle does not receive that registration
		// through this method.
		if (type == null || wrapList.Contains(type))
			return;

		// The name is recorded before dispatch, so it stays recorded even when it matches no case
		// or its Register call throws. A retry with the same name then stops at the check above
		// instead of calling Register again. For the same reason, a Register method that calls
		// Bind again with its own name gets an early return rather than recursing.
		wrapList.Add(type);

		// Worked example: Bind(L, "Transform") records "Transform", turns the local copy into
		// "TransformWrap" and reaches the TransformWrap case. The list never gains the suffix. If
		// a caller passes "TransformWrap", it becomes "TransformWrapWrap", matches nothing, and
		// "TransformWrap" is recorded as a name.
		type = type + "Wrap";

		// The switch compares the full suffixed string exactly and case-sensitively. There is no
		// default branch, so an unknown name falls through silently with no error or log. Case
		// order has no effect on matching. In every case here the label is the same text as the
		// class whose Register it calls, so a caller can derive the name to pass by dropping the
		// Wrap suffix from the class name.
		switch (type)
		{
			// Each case makes exactly one Register call and then breaks. Binding one name never
			// binds any other here, so if one wrap needs another type bound as well, the caller
			// has to request that name separately.
			case "AnimationClipWrap":
				AnimationClipWrap.Register(L);
				break;
			case "AnimationStateWrap":
				AnimationStateWrap.Register(L);
				break;
			case "AnimationWrap":
				AnimationWrap.Register(L);
				break;
			case "ApplicationWrap":
				ApplicationWrap.Register(L);
				break;
			case "ArenaItemBuyWrap":
				ArenaItemBuyWrap.Register(L);
				break;
			case "ArenaShopDataRealyWrap":
				ArenaShopDataRealyWrap.Register(L);
				break;
			case "ArenaShopDataWrap":
				ArenaShopDataWrap.Register(L);
				break;
			case "AssetBundleWrap":
				AssetBundleWrap.Register(L);
				break;
			case "AsyncOperationWrap":
				AsyncOperationWrap.Register(L);
				break;
			case "AtlasAssetWrap":
				AtlasAssetWrap.Register(L);
				break;
			case "AttributesInfoWrap":
				AttributesInfoWrap.Register(L);
				break;
			case "AudioClipWrap":
				AudioClipWrap.Register(L);
				break;
			case "AudioSourceWrap":
				AudioSourceWrap.Register(L);
				break;
			case "BattleWrap":
				BattleWrap.Register(L);
				break;
			case "BehaviourWrap":
				BehaviourWrap.Register(L);
				break;
			case "BlendWeightsWrap":
				BlendWeightsWrap.Register(L);
				break;
			case "BoneComponentWrap":
				BoneComponentWrap.Register(L);
				break;
			// This label starts with a lowercase letter, so the caller must pass "bossData"
			// exactly. "BossData" becomes "BossDataWrap", matches nothing, and is still added to
			// wrapList.
			case "bossDataWrap":
				bossDataWrap.Register(L);
				break;
			case "BoxColliderWrap":
				BoxColliderWrap.Register(L);
				break;
			case "CameraClearFlagsWrap":
				CameraClearFlagsWrap.Register(L);
				break;
			case "CameraWrap":
				CameraWrap.Register(L);
				break;
			case "CardShopDataWrap":
				CardShopDataWrap.Register(L);
				break;
			case "ChangeLayerWrap":
				ChangeLayerWrap.Register(L);
				break;
			case "ChatTextWrap":
				ChatTextWrap.Register(L);
				break;
			case "ColliderWrap":
				ColliderWrap.Register(L);
				break;
			case "CommonItemWrap":
				CommonItemWrap.Register(L);
				break;
			case "ComponentWrap":
				ComponentWrap.Register(L);
				break;
			case "ConfigManagerWrap":
				ConfigManagerWrap.Register(L);
				break;
			case "DebuggerWrap":
				DebuggerWrap.Register(L);
				break;
			case "DelegateFactoryWrap":
				DelegateFactoryWrap.Register(L);
				break;
			case "DelegateWrap":
				DelegateWrap.Register(L);
				break;
			case "EnumWrap":
				EnumWrap.Register(L);
				break;
			case "EquipmentDataDBWrap":
				EquipmentDataDBWrap.Register(L);
				break;
			case "EquipmentDataReqWrap":
				EquipmentDataReqWrap.Register(L);
				break;
			case "EquipmentDataWrap":
				EquipmentDataWrap.Register(L);
				break;
			case "EquipmentUpgradeDBWrap":
				EquipmentUpgradeDBWrap.Register(L);
				break;
			case "EventCustomWrap":
				EventCustomWrap.Register(L);
				break;
			case "EventDelegateWrap":
				EventDelegateWrap.Register(L);
				break;
			case "FightDataManagerWrap":
				FightDataManagerWrap.Register(L);
				break;
			case "FromSourceControllerWrap":
				FromSourceControllerWrap.Register(L);
				break;
			case "FriendInfoDataWrap":
				FriendInfoDataWrap.Register(L);
				break;
			case "GameListenerWrap":
				GameListenerWrap.Register(L);
				break;
			// Worked example of the early return: the first Bind(L, "GameObject") runs this case.
			// A later Bind with "GameObject" and any handle stops at the Contains check and never
			// reaches this line again.
			case "GameObjectWrap":
				GameObjectWrap.Register(L);
				break;
			case "GoldCopiesDataWrap":
				GoldCopiesDataWrap.Register(L);
				break;
			case "GuideChildDataWrap":
				GuideChildDataWrap.Register(L);
				break;
			case "GuideDBWrap":
				GuideDBWrap.Register(L);
				break;
			case "HashtableWrap":
				HashtableWrap.Register(L);
				break;
			case "IEnumeratorWrap":
				IEnumeratorWrap.Register(L);
				break;
			case "InputWrap":
				InputWrap.Register(L);
				break;
			case "ItemBaseWrap":
				ItemBaseWrap.Register(L);
				break;
			case "ItemDataWrap":
				ItemDataWrap.Register(L);
				break;
			case "KeyCodeWrap":
				KeyCodeWrap.Register(L);
				break;
			// Names with the List_ prefix select their own wrap classes, separate from the element
			// names. Bind(L, "CommonItem") reaches CommonItemWrap, while Bind(L,
			// "List_CommonItem") reaches List_CommonItemWrap. The two names are recorded and
			// deduplicated independently.
			case "List_ActivityCopiesDBWrap":
				List_ActivityCopiesDBWrap.Register(L);
				break;
			case "List_ActivityEventDataWrap":
				List_ActivityEventDataWrap.Register(L);
				break;
			case "List_ArenaShopDataWrap":
				List_ArenaShopDataWrap.Register(L);
				break;
			case "List_ArtilleryWrap":
				List_ArtilleryWrap.Register(L);
				break;
			case "List_AttackDataWrap":
				List_AttackDataWrap.Register(L);
				break;
			case "List_AttackEffectWrap":
				List_AttackEffectWrap.Register(L);
				break;
			case "List_AttributesInfoWrap":
				List_AttributesInfoWrap.Register(L);
				break;
			case "List_BossMonsterBaseWrap":
				List_BossMonsterBaseWrap.Register(L);
				break;
			case "List_BossRewardWrap":
				List_BossRewardWrap.Register(L);
				break;
			case "List_BuffDataWrap":
				List_BuffDataWrap.Register(L);
				break;
			case "List_BuffEffectDataWrap":
				List_BuffEffectDataWrap.Register(L);
				break;
			case "List_CardShopDataWrap":
				List_CardShopDataWrap.Register(L);
				break;
			case "List_CardShopDBWrap":
				List_CardShopDBWrap.Register(L);
				break;
			case "List_ChapterRewardWrap":
				List_ChapterRewardWrap.Register(L);
				break;
			case "List_ChargingDBWrap":
				List_ChargingDBWrap.Register(L);
				break;
			case "List_CheckNameDBWrap":
				List_CheckNameDBWrap.Register(L);
				break;
			case "List_CommonItemWrap":
				List_CommonItemWrap.Register(L);
				break;
			case "List_CompositeDataWrap":
				List_CompositeDataWrap.Register(L);
				break;
			case "List_CopiesBGDBWrap":
				List_CopiesBGDBWrap.Register(L);
				break;
			case "List_CopiesDBWrap":
				List_CopiesDBWrap.Register(L);
				break;
			case "List_CopiesGoldDBWrap":
				List_CopiesGoldDBWrap.Register(L);
				break;
			case "List_CopiesItemWrap":
				List_CopiesItemWrap.Register(L);
				break;
			case "List_CountryInfoDBWrap":
				List_CountryInfoDBWrap.Register(L);
				break;
			case "List_DiamondInfoDBWrap":
				List_DiamondInfoDBWrap.Register(L);
				break;
			case "List_DiamondShopDBWrap":
				List_DiamondShopDBWrap.Register(L);
				break;
			case "List_EndLessMonsterGroupWrap":
				List_EndLessMonsterGroupWrap.Register(L);
				break;
			case "List_EquipmentDataDBWrap":
				List_EquipmentDataDBWrap.Register(L);
				break;
			case "List_EquipmentDataWrap":
				List_EquipmentDataWrap.Register(L);
				break;
			case "List_ErrorCodeDBWrap":
				List_ErrorCodeDBWrap.Register(L);
				break;
			case "List_EventDelegateWrap":
				List_EventDelegateWrap.Register(L);
				break;
			case "List_FallingBuilderDBWrap":
				List_FallingBuilderDBWrap.Register(L);
				break;
			case "List_FallingDBWrap":
				List_FallingDBWrap.Register(L);
				break;
			case "List_FallingDeviceDBWrap":
				List_FallingDeviceDBWrap.Register(L);
				break;
			case "List_FallingItemDBWrap":
				List_FallingItemDBWrap.Register(L);
				break;
			case "List_FightPacksDBWrap":
				List_FightPacksDBWrap.Register(L);
				break;
			case "List_FriendApplyRewardDBWrap":
				List_FriendApplyRewardDBWrap.Register(L);
				break;
			case "List_FundRewardWrap":
				List_FundRewardWrap.Register(L);
				break;
			case "List_GiveNameDBWrap":
				List_GiveNameDBWrap.Register(L);
				break;
			case "List_GuideChildDataWrap":
				List_GuideChildDataWrap.Register(L);
				break;
			case "List_GuideChildDBWrap":
				List_GuideChildDBWrap.Register(L);
				break;
			case "List_GuideDBWrap":
				List_GuideDBWrap.Register(L);
				break;
			case "List_GuideTempDBWrap":
				List_GuideTempDBWrap.Register(L);
				break;
			// The caller passes "List_int" with the lowercase element name. "List_Int" or
			// "List_Int32" would not match this label and would only be recorded.
			case "List_intWrap":
				List_intWrap.Register(L);
				break;
			case "List_ItemDataWrap":
				List_ItemDataWrap.Register(L);
				break;
			case "List_ItemInfoDataWrap":
				List_ItemInfoDataWrap.Register(L);
				break;
			case "List_LangageStructDBWrap":
				List_LangageStructDBWrap.Register(L);
				break;
			case "List_LanguageDataWrap":
				List_LanguageDataWrap.Register(L);
				break;
			case "List_LanguageTypeDBWrap":
				List_LanguageTypeDBWrap.Register(L);
				break;
			case "List_LoadingSoldierInfoWrap":
				List_LoadingSoldierInfoWrap.Register(L);
				break;
			case "List_LotteryBaseDBWrap":
				List_LotteryBaseDBWrap.Register(L);
				break;
			case "List_LotteryEquipmentDBWrap":
				List_LotteryEquipmentDBWrap.Register(L);
				break;
			case "List_LotteryItemDBWrap":
				List_LotteryItemDBWrap.Register(L);
				break;
			case "List_MailDataWrap":
				List_MailDataWrap.Register(L);
				break;
			case "List_MessageInfoWrap":
				List_MessageInfoWrap.Register(L);
				break;
			case "List_MiscellaneousWrap":
				List_MiscellaneousWrap.Register(L);
				break;
			case "List_MonsterBaseWrap":
				List_MonsterBaseWrap.Register(L);
				break;
			case "List_NetCardBuyWrap":
				List_NetCardBuyWrap.Register(L);
				break;
			case "List_NoticeDataWrap":
				List_NoticeDataWrap.Register(L);
				break;
			case "List_NotificationDBWrap":
				List_NotificationDBWrap.Register(L);
				break;
			case "List_PlayerSoldierWrap":
				List_PlayerSoldierWrap.Register(L);
				break;
			case "List_PlayerUpgradeExpWrap":
				List_PlayerUpgradeExpWrap.Register(L);
				break;
			case "List_ProduceBuffDBWrap":
				List_ProduceBuffDBWrap.Register(L);
				break;
			case "List_PropSkillWrap":
				List_PropSkillWrap.Register(L);
				break;
			case "List_PVPRankInfoDBWrap":
				List_PVPRankInfoDBWrap.Register(L);
				break;
			case "List_PVPRankRewardDBWrap":
				List_PVPRankRewardDBWrap.Register(L);
				break;
			case "List_ReChargeRewardDBWrap":
				List_ReChargeRewardDBWrap.Register(L);
				break;
			case "List_RewardInfoWrap":
				List_RewardInfoWrap.Register(L);
				break;
			case "List_RouletteDataDBWrap":
				List_RouletteDataDBWrap.Register(L);
				break;
			case "List_SkillDBWrap":
				List_SkillDBWrap.Register(L);
				break;
			case "List_SkillUpgradeDBWrap":
				List_SkillUpgradeDBWrap.Register(L);
				break;
			case "List_SoldierAddInfoWrap":
				List_SoldierAddInfoWrap.Register(L);
				break;
			case "List_SoldierBaseWrap":
				List_SoldierBaseWrap.Register(L);
				break;
			case "List_SoldierCompoundCostWrap":
				List_SoldierCompoundCostWrap.Register(L);
				break;
			case "List_SoldierEvolveDBWrap":
				List_SoldierEvolveDBWrap.Register(L);
				break;
			case "List_SoldierExpInfoWrap":
				List_SoldierExpInfoWrap.Register(L);
				break;
			case "List_SoldierFamilyDBWrap":
				List_SoldierFamilyDBWrap.Register(L);
				break;
			case "List_SoldierFamilyInfoWrap":
				List_SoldierFamilyInfoWrap.Register(L);
				break;
			case "List_SoldierLimitWrap":
				List_SoldierLimitWrap.Register(L);
				break;
			case "List_SoldierModelWrap":
				List_SoldierModelWrap.Register(L);
				break;
			case "List_SoldierPriceWrap":
				List_SoldierPriceWrap.Register(L);
				break;
			case "List_SoldierUpgradeWrap":
				List_SoldierUpgradeWrap.Register(L);
				break;
			case "List_SoundBaseWrap":
				List_SoundBaseWrap.Register(L);
				break;
			case "List_SpecialGroupBaseWrap":
				List_SpecialGroupBaseWrap.Register(L);
				break;
			// Like List_int, this label uses the lowercase keyword spelling, so the caller passes
			// "List_string" exactly.
			case "List_stringWrap":
				List_stringWrap.Register(L);
				break;
			case "List_SystemOpenDBWrap":
				List_SystemOpenDBWrap.Register(L);
				break;
			case "List_TaskDBWrap":
				List_TaskDBWrap.Register(L);
				break;
			case "List_TowerBaseWrap":
				List_TowerBaseWrap.Register(L);
				break;
			case "List_TowerModelWrap":
				List_TowerModelWrap.Register(L);
				break;
			case "List_TrackDBWrap":
				List_TrackDBWrap.Register(L);
				break;
			case "List_TrackSoldierDBWrap":
				List_TrackSoldierDBWrap.Register(L);
				break;
			case "List_TransportationDBWrap":
				List_TransportationDBWrap.Register(L);
				break;
			case "List_TreasureDBWrap":
				List_TreasureDBWrap.Register(L);
				break;
			case "List_TreasureFragmentWrap":
				List_TreasureFragmentWrap.Register(L);
				break;
			case "List_TribeBossCopiesWrap":
				List_TribeBossCopiesWrap.Register(L);
				break;
			case "List_TribeContributeDBWrap":
				List_TribeContributeDBWrap.Register(L);
				break;
			case "List_TribeInfoDBWrap":
				List_TribeInfoDBWrap.Register(L);
				break;
			case "List_TribeLogDBWrap":
				List_TribeLogDBWrap.Register(L);
				break;
			case "List_TribePostDBWrap":
				List_TribePostDBWrap.Register(L);
				break;
			case "List_UpgradeBaseWrap":
				List_UpgradeBaseWrap.Register(L);
				break;
			case "List_UpgradeCostWrap":
				List_UpgradeCostWrap.Register(L);
				break;
			case "List_VipDBWrap":
				List_VipDBWrap.Register(L);
				break;
			case "List_VipDescDBWrap":
				List_VipDescDBWrap.Register(L);
				break;
			case "List_VipPriceDBWrap":
				List_VipPriceDBWrap.Register(L);
				break;
			case "List_YingCaiShenDataWrap":
				List_YingCaiShenDataWrap.Register(L);
				break;
			case "LocalizationWrap":
				LocalizationWrap.Register(L);
				break;
			case "LuaDragBehaviourWrap":
				LuaDragBehaviourWrap.Register(L);
				break;
			// Names in this group join their segments with underscores, and the caller must pass
			// them in that joined form. For example, "LuaFramework_Util" reaches
			// LuaFramework_UtilWrap, but a dotted form such as "LuaFramework.Util" becomes
			// "LuaFramework.UtilWrap" and matches no case.
			case "LuaFramework_AppConstWrap":
				LuaFramework_AppConstWrap.Register(L);
				break;
			case "LuaFramework_ByteBufferWrap":
				LuaFramework_ByteBufferWrap.Register(L);
				break;
			case "LuaFramework_LuaBehaviourWrap":
				LuaFramework_LuaBehaviourWrap.Register(L);
				break;
			case "LuaFramework_LuaHelperWrap":
				LuaFramework_LuaHelperWrap.Register(L);
				break;
			case "LuaFramework_LuaNetworkHelperWrap":
				LuaFramework_LuaNetworkHelperWrap.Register(L);
				break;
			// Three-segment names follow the same rule: the caller passes
			// "LuaFramework_Manager_DBDataManager" in full. Passing only "LuaFramework_Manager"
			// matches nothing in this switch.
			case "LuaFramework_Manager_DBDataManagerWrap":
				LuaFramework_Manager_DBDataManagerWrap.Register(L);
				break;
			case "LuaFramework_Manager_GameDataManagerWrap":
				LuaFramework_Manager_GameDataManagerWrap.Register(L);
				break;
			case "LuaFramework_Manager_MusicManagerWrap":
				LuaFramework_Manager_MusicManagerWrap.Register(L);
				break;
			case "LuaFramework_Manager_NetworkManagerWrap":
				LuaFramework_Manager_NetworkManagerWrap.Register(L);
				break;
			case "LuaFramework_Manager_PanelManagerWrap":
				LuaFramework_Manager_PanelManagerWrap.Register(L);
				break;
			case "LuaFramework_Manager_ResourcesManagerWrap":
				LuaFramework_Manager_ResourcesManagerWrap.Register(L);
				break;
			case "LuaFramework_Manager_SceneManagerWrap":
				LuaFramework_Manager_SceneManagerWrap.Register(L);
				break;
			case "LuaFramework_Manager_TimerManagerWrap":
				LuaFramework_Manager_TimerManagerWrap.Register(L);
				break;
			case "LuaFramework_UtilWrap":
				LuaFramework_UtilWrap.Register(L);
				break;
			case "LuaFramework_WrapGridWrap":
				LuaFramework_WrapGridWrap.Register(L);
				break;
			case "LuckySlotRenderWrap":
				LuckySlotRenderWrap.Register(L);
				break;
			case "MailDataWrap":
				MailDataWrap.Register(L);
				break;
			case "MaterialWrap":
				MaterialWrap.Register(L);
				break;
			case "MonoBehaviourWrap":
				MonoBehaviourWrap.Register(L);
				break;
			case "NetCardBuyWrap":
				NetCardBuyWrap.Register(L);
				break;
			// NetManager_ names use the same underscore form. Each label is matched as a whole
			// string, so sharing the NetManager_ prefix never lets one Bind call reach several of
			// these cases.
			case "NetManager_ActivityDataReqWrap":
				NetManager_ActivityDataReqWrap.Register(L);
				break;
			case "NetManager_BattleDataReqWrap":
				NetManager_BattleDataReqWrap.Register(L);
				break;
			case "NetManager_BattleSettleDataReqWrap":
				NetManager_BattleSettleDataReqWrap.Register(L);
				break;
			case "NetManager_BossDataReqWrap":
				NetManager_BossDataReqWrap.Register(L);
				break;
			case "NetManager_CardShopDataReqWrap":
				NetManager_CardShopDataReqWrap.Register(L);
				break;
			case "NetManager_ChapterRewardDataReqWrap":
				NetManager_ChapterRewardDataReqWrap.Register(L);
				break;
			case "NetManager_CollectionDataReqWrap":
				NetManager_CollectionDataReqWrap.Register(L);
				break;
			case "NetManager_CommonDataReqWrap":
				NetManager_CommonDataReqWrap.Register(L);
				break;
			case "NetManager_DaysRewardDataReqWrap":
				NetManager_DaysRewardDataReqWrap.Register(L);
				break;
			case "NetManager_EndLessDataReqWrap":
				NetManager_EndLessDataReqWrap.Register(L);
				break;
			case "NetManager_FriendDataReqWrap":
				NetManager_FriendDataReqWrap.Register(L);
				break;
			case "NetManager_GameExitReqWrap":
				NetManager_GameExitReqWrap.Register(L);
				break;
			case "NetManager_GuideSendReqWrap":
				NetManager_GuideSendReqWrap.Register(L);
				break;
			case "NetManager_ItemDataReqWrap":
				NetManager_ItemDataReqWrap.Register(L);
				break;
			case "NetManager_LoginDataQuickReqWrap":
				NetManager_LoginDataQuickReqWrap.Register(L);
				break;
			case "NetManager_LotteryDataReqWrap":
				NetManager_LotteryDataReqWrap.Register(L);
				break;
			case "NetManager_MailDataReqWrap":
				NetManager_MailDataReqWrap.Register(L);
				break;
			case "NetManager_PlayerDataReqWrap":
				NetManager_PlayerDataReqWrap.Register(L);
				break;
			case "NetManager_PVPDataReqWrap":
				NetManager_PVPDataReqWrap.Register(L);
				break;
			case "NetManager_ReChargeReqWrap":
				NetManager_ReChargeReqWrap.Register(L);
				break;
			case "NetManager_SoldierDataReqWrap":
				NetManager_SoldierDataReqWrap.Register(L);
				break;
			case "NetManager_TaskDataReqWrap":
				NetManager_TaskDataReqWrap.Register(L);
				break;
			case "NetManager_TeamDataReqWrap":
				NetManager_TeamDataReqWrap.Register(L);
				break;
			case "NetManager_TrackPVPDataReqWrap":
				NetManager_TrackPVPDataReqWrap.Register(L);
				break;
			case "NetManager_TreasureSendReqWrap":
				NetManager_TreasureSendReqWrap.Register(L);
				break;
			case "NetManager_UpgradeDataReqWrap":
				NetManager_UpgradeDataReqWrap.Register(L);
				break;
			case "NetManager_VersionReqWrap":
				NetManager_VersionReqWrap.Register(L);
				break;
			case "NormalCopiesDataWrap":
				NormalCopiesDataWrap.Register(L);
				break;
			case "NGUIToolsWrap":
				NGUIToolsWrap.Register(L);
				break;
			// ObjectWrap and System_ObjectWrap further down are separate cases. "Object" and
			// "System_Object" are recorded and registered independently, and binding one does not
			// bind the other.
			case "ObjectWrap":
				ObjectWrap.Register(L);
				break;
			case "OtherInfoWrap":
				OtherInfoWrap.Register(L);
				break;
			case "PlayerInfoWrap":
				PlayerInfoWrap.Register(L);
				break;
			// This case and the two below it sit outside the alphabetical run of the surrounding
			// labels. The switch matches by exact string, so their position does not change which
			// call is made.
			case "MiscellaneousWrap":
				MiscellaneousWrap.Register(L);
				break;
			// ModuleDataList_CommonItem is a key separate from both CommonItem and
			// List_CommonItem. The switch never tries a prefix or suffix match.
			case "ModuleDataList_CommonItemWrap":
				ModuleDataList_CommonItemWrap.Register(L);
				break;
			case "PlayerDataManagerWrap":
				PlayerDataManagerWrap.Register(L);
				break;
			case "PlayerPrefsWrap":
				PlayerPrefsWrap.Register(L);
				break;
			case "PlayerSoldierWrap":
				PlayerSoldierWrap.Register(L);
				break;
			case "PropSkillWrap":
				PropSkillWrap.Register(L);
				break;
			case "QualitySettingsWrap":
				QualitySettingsWrap.Register(L);
				break;
			case "RenderSettingsWrap":
				RenderSettingsWrap.Register(L);
				break;
			case "ResourceRequestWrap":
				ResourceRequestWrap.Register(L);
				break;
			case "RewardInfoWrap":
				RewardInfoWrap.Register(L);
				break;
			case "RewordWrap":
				RewordWrap.Register(L);
				break;
			case "RouletteDataDBWrap":
				RouletteDataDBWrap.Register(L);
				break;
			case "RouletteDataWrap":
				RouletteDataWrap.Register(L);
				break;
			case "SceneShardDataWrap":
				SceneShardDataWrap.Register(L);
				break;
			case "ScreenWrap":
				ScreenWrap.Register(L);
				break;
			case "ScriptableObjectWrap":
				ScriptableObjectWrap.Register(L);
				break;
			case "SDKHelpWrap":
				SDKHelpWrap.Register(L);
				break;
			case "SkeletonAnimationWrap":
				SkeletonAnimationWrap.Register(L);
				break;
			case "SkeletonRendererWrap":
				SkeletonRendererWrap.Register(L);
				break;
			case "SkillDBWrap":
				SkillDBWrap.Register(L);
				break;
			case "SleepTimeoutWrap":
				SleepTimeoutWrap.Register(L);
				break;
			case "SoldierAddInfoWrap":
				SoldierAddInfoWrap.Register(L);
				break;
			case "SoldierBaseDBWrap":
				SoldierBaseDBWrap.Register(L);
				break;
			case "SoldierBaseWrap":
				SoldierBaseWrap.Register(L);
				break;
			case "SoldierExpInfoWrap":
				SoldierExpInfoWrap.Register(L);
				break;
			case "SoldierFamilyDBWrap":
				SoldierFamilyDBWrap.Register(L);
				break;
			case "SoldierFamilyInfoWrap":
				SoldierFamilyInfoWrap.Register(L);
				break;
			case "SoldierModelWrap":
				SoldierModelWrap.Register(L);
				break;
			// Spine_AnimationState and AnimationState are distinct keys. Passing "AnimationState"
			// reaches only AnimationStateWrap near the top of the switch.
			case "Spine_AnimationStateWrap":
				Spine_AnimationStateWrap.Register(L);
				break;
			case "SpecialCopiesDataWrap":
				SpecialCopiesDataWrap.Register(L);
				break;
			case "SpringPanelWrap":
				SpringPanelWrap.Register(L);
				break;
			case "SupportPlayerWrap":
				SupportPlayerWrap.Register(L);
				break;
			case "SupportSelectControllerWrap":
				SupportSelectControllerWrap.Register(L);
				break;
			// This label is lowercase: "string" reaches stringWrap, while "String" matches nothing
			// and is still added to wrapList.
			case "stringWrap":
				stringWrap.Register(L);
				break;
			case "System_ObjectWrap":
				System_ObjectWrap.Register(L);
				break;
			case "TextureWrap":
				TextureWrap.Register(L);
				break;
			case "TimeWrap":
				TimeWrap.Register(L);
				break;
			case "TouchPhaseWrap":
				TouchPhaseWrap.Register(L);
				break;
			case "TrackedReferenceWrap":
				TrackedReferenceWrap.Register(L);
				break;
			case "TrackPVPPlayerDataWrap":
				TrackPVPPlayerDataWrap.Register(L);
				break;
			case "TransformWrap":
				TransformWrap.Register(L);
				break;
			case "TweenAlphaWrap":
				TweenAlphaWrap.Register(L);
				break;
			case "TweenColorWrap":
				TweenColorWrap.Register(L);
				break;
			case "TweenPositionWrap":
				TweenPositionWrap.Register(L);
				break;
			case "TweenRotationWrap":
				TweenRotationWrap.Register(L);
				break;
			case "TweenScaleWrap":
				TweenScaleWrap.Register(L);
				break;
			case "TweenWidthWrap":
				TweenWidthWrap.Register(L);
				break;
			case "TypeWrap":
				TypeWrap.Register(L);
				break;
			case "UIAtlasWrap":
				UIAtlasWrap.Register(L);
				break;
			case "UIBasicSpriteWrap":
				UIBasicSpriteWrap.Register(L);
				break;
			case "UIButtonColorWrap":
				UIButtonColorWrap.Register(L);
				break;
			case "UIButtonWrap":
				UIButtonWrap.Register(L);
				break;
			case "UICameraWrap":
				UICameraWrap.Register(L);
				break;
			case "UICenterOnChildWrap":
				UICenterOnChildWrap.Register(L);
				break;
			case "UIEventListenerWrap":
				UIEventListenerWrap.Register(L);
				break;
			case "UIFunctionListenerWrap":
				UIFunctionListenerWrap.Register(L);
				break;
			case "UIGridWrap":
				UIGridWrap.Register(L);
				break;
			case "UIInputWrap":
				UIInputWrap.Register(L);
				break;
			case "UILabelWrap":
				UILabelWrap.Register(L);
				break;
			case "UIMessageBoxWrap":
				UIMessageBoxWrap.Register(L);
				break;
			case "UIPlaySoundTimeWrap":
				UIPlaySoundTimeWrap.Register(L);
				break;
			case "UIProgressBarWrap":
				UIProgressBarWrap.Register(L);
				break;
			case "UIRectWrap":
				UIRectWrap.Register(L);
				break;
			case "UIScrollViewWrap":
				UIScrollViewWrap.Register(L);
				break;
			case "UISliderWrap":
				UISliderWrap.Register(L);
				break;
			case "UISpriteCursorWrap":
				UISpriteCursorWrap.Register(L);
				break;
			case "UISpriteWrap":
				UISpriteWrap.Register(L);
				break;
			case "UITextureWrap":
				UITextureWrap.Register(L);
				break;
			case "UIToggleWrap":
				UIToggleWrap.Register(L);
				break;
			case "UITweenerWrap":
				UITweenerWrap.Register(L);
				break;
			// A class name followed by an underscore and a further part, such as
			// "UITweener_Method" or "UIWidget_Pivot", is its own key. Binding "UITweener" or
			// "UIWidget" does not reach these cases.
			case "UITweener_MethodWrap":
				UITweener_MethodWrap.Register(L);
				break;
			case "UITweener_StyleWrap":
				UITweener_StyleWrap.Register(L);
				break;
			case "UIWidgetContainerWrap":
				UIWidgetContainerWrap.Register(L);
				break;
			case "UIWidgetWrap":
				UIWidgetWrap.Register(L);
				break;
			case "UIWidget_PivotWrap":
				UIWidget_PivotWrap.Register(L);
				break;
			case "UIWrapContentWrap":
				UIWrapContentWrap.Register(L);
				break;
			case "UpgradeBaseWrap":
				UpgradeBaseWrap.Register(L);
				break;
			case "UpgradeCostWrap":
				UpgradeCostWrap.Register(L);
				break;
			case "VeNoticeDataWrap":
				VeNoticeDataWrap.Register(L);
				break;
			// To add a type, insert another label and Register call anywhere in the switch. Spell
			// the label as the name callers will pass plus the Wrap suffix, or Bind will record
			// the name and silently do nothing.
			case "WWWWrap":
				WWWWrap.Register(L);
				break;
		}
	}
}
