/*
 * Shows the monthly card panel: a buy button when the player has no days left, otherwise a label
 * with the remaining days. The state is read from player info every time the panel is enabled. A
 * successful buyMonthCard reply or the SDK purchase-success event switches the panel to the bought
 * state.
 */
using UnityEngine;

public class MonthCard : MonoBehaviour
{
	private GameObject m_buyButton;
	private Transform m_mCardState;
    private EventListener _listener;
    /// <summary>
    /// The day count shown after any successful purchase; it is not read from the server.
    /// </summary>
    private int m_remainDays = 30;
	// Use this for initialization
	void Awake ()
	{
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.shopHandler.buyMonthCard", OnNetBuyMonthCard);

		// Looked up once here; SetMonthCardState null-checks both results before use.
		m_buyButton = transform.FindChild("Board").FindChild("Main").FindChild("BuyButton").gameObject;
		m_mCardState = transform.FindChild("Board").FindChild("Main").FindChild("MonthCardState");

        _listener = EventDispatcher.GetInstance().RegisterCustomEventListener(EventDefine.SDK_BUY_SUCCESS, OnSDKBuySuccessHandler);
	}

    void OnDestroy() {
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.shopHandler.buyMonthCard");

        EventDispatcher.GetInstance().UnRegisterCustomEventListener(_listener);
	}

	void OnEnable ()
	{
        ReqPlayerMonthCardData();	
	}

    void ReqPlayerMonthCardData()
    {
        int remainDays = ManagerHelper.GetGameDataManager().GetPlayerInfo().MonthCard;
        
        SetMonthCardState(remainDays);
    }

    void ReqBuyMonthCard()
    {
    }

    void OnNetBuyMonthCard(EventCustom ec)
    {
        int errCode = ec.GetInt("ErrCode");

        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }

        UIMessageBox.ShowInfoBox("@Activity_MonthCard_buy_success");
        SetMonthCardState(m_remainDays);
    }

	public void OnBuyButtonClick ()
	{
        ReqBuyMonthCard();
	}

    void SetMonthCardState(int rDays)
    {
        // Only exactly 0 shows the buy button; any other value, negative included, shows the
        // remaining-days state.
        if (rDays == 0)
        {
			if (m_buyButton != null)
			{
				m_buyButton.SetActive(true);
			}
			if (m_mCardState != null)
			{
				m_mCardState.gameObject.SetActive(false);
			}
        }
        else
        {
			if (m_buyButton != null)
			{
				m_buyButton.SetActive(false);
			}
			if (m_mCardState != null)
			{
				m_mCardState.gameObject.SetActive(true);
				m_mCardState.FindChild("Desc").GetComponent<UILabel>().text = Localization.Format("Activity_MonthCard_left_info", rDays);
			}
        }        
    }

	public void OnCloseButtonClick ()
	{
		GameObject.Destroy(gameObject);
	}

    void OnSDKBuySuccessHandler(EventCustom ev)
    {
        SetMonthCardState(m_remainDays);
        // Also raises a buyMonthCard response with code -1, the success value OnNetBuyMonthCard
        // checks.
        EventHelper.OnRespone("connector.shopHandler.buyMonthCard", -1);
    }
}
