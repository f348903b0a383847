/*
 * Shows one day of a seven-day login reward. Init picks the icon, atlas, labels and display name
 * by reward type, and marks whether the day is received or claimable. Clicking a claimable day
 * registers a one-shot handler and sends the claim. On success the received stamp scales in, and
 * when the tween ends a reward box is shown through Lua. The RewardInfo given to Init is kept and
 * read again by the click, the tween callback and the reward box.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class Reword : MonoBehaviour {
	public UISprite mSprite;
	public UILabel mNumLabel;
	public GameObject mReciviedAnim;
	public UISprite soldierBack;
	public GameObject selectedBack;
	public UILabel txtNum;
	public UISprite spStar;
	public UILabel txtName;
	/// <summary>
	/// Kept from Init. Its GetR, Day and item fields drive the claim state and the reward box.
	/// </summary>
	RewardInfo _rewardInfo;
	string _name;

	public void Init(RewardInfo rewardInfo, int type, int id, int num)
	{
		_rewardInfo = rewardInfo;
		// A GetR of 0 shows the received stamp from the start.
		mReciviedAnim.SetActive(_rewardInfo.GetR == 0);

		// All optional labels start hidden, and each type case turns on only the ones it uses.
		spStar.gameObject.SetActive(false);
		txtNum.gameObject.SetActive(false);
		mNumLabel.gameObject.SetActive(false);
		txtName.gameObject.SetActive(false);

		// The day is claimable when the login day count has reached its Day and GetR is 1. For
		// example, a count of 3 with Day 2 and GetR 1 shows the highlight, but Day 4 does not.
		selectedBack.SetActive((ManagerHelper.GetGameDataManager().GetLogin7Day() >= _rewardInfo.Day && _rewardInfo.GetR == 1));

		switch(type)
		{
		case (int)CostType.Ingot:
			mSprite.atlas = ManagerHelper.GetResManager().LoadAtlas("Public");
			mSprite.spriteName = "MailReward_0";
			mSprite.MakePixelPerfect();
			txtNum.text = num.ToString();
			txtNum.gameObject.SetActive(true);
			_name = Localization.Get("cost_name" + type);
			break;
		case (int)CostType.Diamond:
			mSprite.atlas = ManagerHelper.GetResManager().LoadAtlas("Public");
			mSprite.spriteName = "MailReward_1";
			mSprite.MakePixelPerfect();
			txtNum.text = num.ToString();
			txtNum.gameObject.SetActive(true);
			_name = Localization.Get("cost_name" + type);
			break;
		case (int)CostType.Coupon:
			mSprite.atlas = ManagerHelper.GetResManager().LoadAtlas("Public");
			mSprite.spriteName = "Shop_zuanshi_2";
			mSprite.MakePixelPerfect();
			mSprite.gameObject.transform.localPosition = Vector3.zero;
			txtNum.text = num.ToString();
			txtNum.gameObject.SetActive(true);
			_name = Localization.Get("cost_name" + type);
			break;
		case (int)CostType.Gold:
			mSprite.atlas = ManagerHelper.GetResManager().LoadAtlas("Public");
			mSprite.spriteName = "Shop_jinbi_2";
			mSprite.MakePixelPerfect();
			mSprite.gameObject.transform.localPosition = Vector3.zero;
			txtNum.text = num.ToString();
			txtNum.gameObject.SetActive(true);
			_name = Localization.Get("cost_name" + type);
			break;
		case (int)CostType.SoulCoin:
			mSprite.atlas = ManagerHelper.GetResManager().LoadAtlas("Public");
			mSprite.spriteName = "MailReward_4";
			mSprite.MakePixelPerfect();
			txtNum.text = num.ToString();
			txtNum.gameObject.SetActive(true);
			_name = Localization.Get("cost_name" + type);
			break;
		case (int)CostType.JingjiCoin:
			mSprite.atlas = ManagerHelper.GetResManager().LoadAtlas("Public");
			mSprite.spriteName = "Arena_jingjidian_icon";
			mSprite.MakePixelPerfect();
			txtNum.text = num.ToString();
			txtNum.gameObject.SetActive(true);
			_name = Localization.Get("cost_name" + type);
			break;
		case (int)CostType.Soldier:
			mSprite.atlas = ManagerHelper.GetResManager().LoadAtlas("SoldierBody_Icon");
			var soldierBase = ManagerHelper.GetDBDataManager().GetSoldierBase(id);
			// The head sprite name is built from the model's Skl and Grade, and the star count
			// picks the card back.
			mSprite.spriteName = PublicTools.GetSoldierHeadAllName(soldierBase.GetModelData().Skl, soldierBase.GetModelData().Grade);
			mSprite.MakePixelPerfect();
			PublicTools.UISpriteAdapt(mSprite, 103, 95);
			mSprite.gameObject.transform.localPosition = Vector3.zero;
			soldierBack.spriteName = "Pokedex_pinji" + soldierBase.Star;
			txtName.text = soldierBase.Name;
			txtName.gameObject.GetComponent<UIWidget>().pivot = UIWidget.Pivot.Center;
			txtName.transform.localPosition = new Vector3(0, txtName.transform.localPosition.y, 0);
			txtName.gameObject.SetActive(true);
			_name = soldierBase.Name;
			break;
		case (int)CostType.PropSkill:
			mSprite.atlas = ManagerHelper.GetResManager().LoadAtlas("Propskill");
			// The sprite name is a fixed prefix plus id, while the name is read by ItemId from
			// RewardInfo, not by id.
			mSprite.spriteName = "Prop_skill_0" + Convert.ToString(id);
			mSprite.MakePixelPerfect();
			mSprite.gameObject.transform.localPosition = Vector3.zero;
			txtNum.text = num.ToString();
			txtNum.gameObject.SetActive(true);
			_name = ManagerHelper.GetDBDataManager().GetPropSkillData(_rewardInfo.ItemId).Name;
			break;
		case (int)CostType.Equip:
			var equipData = ManagerHelper.GetDBDataManager().GetItemInfoData(id);
			mSprite.atlas = ManagerHelper.GetResManager().LoadAtlas(equipData.AtlasName);
			mSprite.spriteName = equipData.Icon;
			mSprite.MakePixelPerfect();
			PublicTools.UISpriteAdapt(mSprite, 103, 95);
			mNumLabel.text = "x" + num.ToString();
			spStar.gameObject.SetActive(true);
			// The star strip is 34 wide per star; for example, 3 stars give 102 by 34.
			spStar.SetDimensions(34 * equipData.Star ,34);
			txtName.text = equipData.Name;
			txtName.gameObject.SetActive(true);
			mNumLabel.gameObject.SetActive(true);
			_name =  equipData.Name;
			break;
		case (int)CostType.PercentEquip:
			var percentEquipData = ManagerHelper.GetDBDataManager().GetItemInfoData(id);
			mSprite.atlas = ManagerHelper.GetResManager().LoadAtlas(percentEquipData.AtlasName);
			mSprite.spriteName = percentEquipData.Icon;
			mSprite.MakePixelPerfect();
			PublicTools.UISpriteAdapt(mSprite, 103, 95);
			mNumLabel.text = "x" + num.ToString();
			spStar.gameObject.SetActive(true);
			spStar.SetDimensions(34 * percentEquipData.Star, 34);
			txtName.text = percentEquipData.Name;
			txtName.gameObject.SetActive(true);
			mNumLabel.gameObject.SetActive(true);
			_name =  percentEquipData.Name;
			break;
		}
	}
	
	public void ReciviedAnimation()
	{
		selectedBack.SetActive(false);
		mReciviedAnim.SetActive(true);
		// Starts at ten times its size and tweens down to normal over half a second, then
		// DisplayMsg runs.
		mReciviedAnim.transform.localScale = new Vector3(10f, 10f, 10f);
		var tweenScale = TweenScale.Begin(mReciviedAnim, 0.5f, Vector3.one);
		tweenScale.SetOnFinished(new EventDelegate.Callback(DisplayMsg));
	}
	
	public void OnBtnGetClick()
	{
		// Uses the same claimable rule as the highlight in Init; clicks on other days do nothing.
		if(ManagerHelper.GetGameDataManager().GetLogin7Day() >= _rewardInfo.Day && _rewardInfo.GetR == 1)
		{
			// Registered on each click and removed when the reply arrives, so the handler serves a
			// single reply.
			EventDispatcher.GetInstance().RegisterNetEventListener("connector.activityHandler.getLoginReward", OnGetReward);
			NetManager.DaysRewardDataReq.SendGetReward(_rewardInfo.Day);
		}
	}

	void OnGetReward(EventCustom ev)
	{
		EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.activityHandler.getLoginReward");
		int errCode = ev.GetInt("ErrCode");
		// Any code other than -1 shows an error box and skips the animation and the reward box.
		if(-1 != errCode){
			UIMessageBox.ShowErrorCodeBox(errCode);
			return;
		}
		ReciviedAnimation();
	}

	public void DisplayMsg()
	{				
		DataChangeSystem.RegisterDay("RegisterDay");
		// Builds a one-item list from the stored reward fields for the Lua reward box.
		var item = new CommonItem();
		item.Type = _rewardInfo.ItemType;
		item.KeyId = _rewardInfo.ItemId;
		item.Num = _rewardInfo.ItemNum;
		List<CommonItem> items = new List<CommonItem>{item};
		LuaFramework.Util.CallMethod("UIHelper", "ShowRewardBox", items);
	}
}
