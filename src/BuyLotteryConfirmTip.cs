/*
 * Shows a confirmation popup before a lottery draw is bought. Create instantiates the prefab under
 * a shared parent, and Init fills in the name, the price and the currency icon. The confirm and
 * cancel handlers each pass the choice to the stored callback and then destroy the popup, so each
 * popup answers once.
 */
using UnityEngine;
using System;

public class BuyLotteryConfirmTip :MonoBehaviour
{
	public UILabel contentLabel;
	public UILabel priceLabel;
	public UISprite sprite;
	Action<bool> m_EventCallback;
	
	void Start ()
	{
	}
	
	void Update ()
	{
	}
	
	public static BuyLotteryConfirmTip Create(LotteryBaseDB data, int disCount, Action<bool> eventCallback)
	{
		GameObject prefab = GetLuaBehaviour.LuaInstance.GetGameObject("BuyLotteryTipView");
		GameObject go = PublicTools.NewGameObject(prefab, Vector3.zero, PublicGameObject.publicGameObj);
		BuyLotteryConfirmTip tip= go.GetComponent<BuyLotteryConfirmTip>();
		tip.Init(data, disCount, eventCallback);
		return tip;
	}
	
	public void Init(LotteryBaseDB data, int disCount, Action<bool> eventCallback)
	{
		contentLabel.text = Localization.Format("BuyLotteryTipView_SellTipBox/Content", data.Name);
		// The discounted price is shown only when a discount is requested and DiscCost is
		// positive. For example, disCount 1 with DiscCost 0 falls back to Cost.
		priceLabel.text = disCount > 0 && data.DiscCost > 0 ? data.DiscCost.ToString() : data.Cost.ToString();
		sprite.spriteName = GetLotteryCost(data.CostType);
		sprite.MakePixelPerfect();
		// Halves the sprite after MakePixelPerfect has sized it to its native pixels.
		sprite.transform.localScale = new Vector3(0.5f, 0.5f, 1f);
		m_EventCallback = eventCallback;
	}
	
	/// <summary>
	/// Ons the confirm button click.
	/// </summary>
	public void OnConfirmButtonClick()
	{
		if(m_EventCallback != null)
			m_EventCallback(true);
		GameObject.Destroy(this.gameObject);
	}
	
	/// <summary>
	/// Ons the cancel button click.
	/// </summary>
	public void OnCancelButtonClick()
	{
		if(m_EventCallback != null)
			m_EventCallback(false);
		GameObject.Destroy(this.gameObject);
	}
	
	/// <summary>
	/// Gets the lottery cost.
	/// </summary>
	/// <returns>The lottery cost.</returns>
	/// <param name="costType">Cost type.</param>
	public static string GetLotteryCost(int costType)
	{
		if(costType == (int)CostType.SoulCoin)
			return "MailReward_4";
		else if(costType == (int)CostType.Gold)
			return "MailReward_3";
		else
			return "MailReward_2";
	}
}
