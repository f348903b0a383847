/*
 * Shows the VIP panel: an offer when no VIP time remains, otherwise the time left. Buying checks
 * the diamond balance locally against 200 and then sends the request. A successful reply deducts
 * 200 locally, refreshes the panel and broadcasts REFRESH_MONEY.
 */
using UnityEngine;
using System.Collections.Generic;

public class VIP : MonoBehaviour {
    /// <summary>
    /// Index 0 is the purchase view and index 1 the active view with an ActivityDesc label; both
    /// must be assigned.
    /// </summary>
    public List<Transform> m_transforms;

	void Awake()
	{
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.shopHandler.buyVIP", OnNetBuyVIP);
	}

	void OnEnable ()
	{
        SetVIPState(PlayerDataManager.GetInstance().getVipOverplus());
    }

    void ReqBuyVIP()
    {
        int DiamondNum = ManagerHelper.GetGameDataManager().GetPlayerInfo().Diamond;
        // Must match the 200 deducted in OnNetBuyVIP.
        int VipPrice = 200;
        if (DiamondNum >= VipPrice)
        {
            NetManager.ActivityDataReq.SendRequestBuyVIP();
        }
        else
        {
            UIMessageBox.ShowInfoBox(Localization.Format("warn_money", Localization.Get("cost_name2")));
        }
    }

	void OnNetBuyVIP(EventCustom ec)
	{
        int errCode = ec.GetInt("ErrCode");

        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
			return;
		}

        // Remaining time is read from PlayerDataManager after the reply, not from the event.
        int reMainTimes = PlayerDataManager.GetInstance().getVipOverplus();
        PlayerDataManager.GetInstance().AddPlayerDiamond(-200);
        SetVIPState(reMainTimes);
        UIMessageBox.ShowInfoBox("@Activity_VIP_buy_success");

        EventCustom ecompleted = new EventCustom(EventDefine.REFRESH_MONEY);
        EventDispatcher.GetInstance().DispatchEvent(ecompleted);
	}

    void SetVIPState(int remainTime)
    {
        string vTime = CalcRemainTime(remainTime);

        Debug.Log("SetVIPState: " + remainTime);

        if (remainTime > 0)
        {
            m_transforms[0].gameObject.SetActive(false);
            m_transforms[1].gameObject.SetActive(true);
            m_transforms[1].FindChild("ActivityDesc").GetComponent<UILabel>().text = Localization.Format("Activity_VIP_left_info", vTime);
        }
        else
        {
            m_transforms[0].gameObject.SetActive(true);
            m_transforms[1].gameObject.SetActive(false);
        }
    }


    string CalcRemainTime(int sec)
    {
        string time = string.Empty;

        // 86400 seconds is one day; at or above it only whole days are shown, e.g. 200000 gives 2.
        int hour = 86400;
        if (sec >= hour)
        {
            time = Localization.Format("time_format1", sec/hour);
        }
        else
        {
            // Below a day it shows hours, minutes and seconds: 4000 seconds gives 1 hour, 6
            // minutes, 40 seconds.
            int h = sec / 3600;
            int m = (sec - h * 3600) / 60;
            int s = sec - h * 3600 - m * 60;

            time = Localization.Format("time_format2", h, m, s);
        }

        return time;
    }

	public void OnBuyButtonClick ()
	{
        ReqBuyVIP();
	}

	/// <summary>
	/// Recharge goes through the same purchase path as the buy button.
	/// </summary>
	public void OnRechargeButtonClick ()
	{
        ReqBuyVIP();
	}

	public void OnCloseButtonClick ()
	{
		GameObject.Destroy(gameObject);
	}
	
    void OnDestroy() {
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.shopHandler.buyVIP");
	}
}
