/*
 * Shows the player's head image and a running score. Awake registers for Battle events and
 * OnDestroy removes that registration. Start loads the head texture fitted to 80 by 68. Each event
 * whose EventName is "Integral" rewrites the score label.
 */
using UnityEngine;

public class IntegralDisplay : MonoBehaviour
{
    public UITexture m_Head;
    public UILabel m_PlayerName;
    public UILabel m_Integral;

    private EventListener m_EventListener;
    void Awake()
    {
        m_EventListener = EventDispatcher.GetInstance().RegisterCustomEventListener(EventDefine.Battle, OnBattleRefreshIntegral);
    }
    void OnDestroy()
    {
        EventDispatcher.GetInstance().UnRegisterCustomEventListener(m_EventListener);
    }
    // Use this for initialization
    void Start()
    {
        PlayerInfo tempData = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        m_Head.mainTexture = PublicTools.GetPlayerHeadImage((int)tempData.HeadId);
        PublicTools.TextureAdapt(m_Head, 80f, 68f);
    }
    void OnBattleRefreshIntegral(EventCustom ev)
    {
        string eventName = ev.GetString("EventName");
        if (eventName == "Integral")
        {
            int Integral = ev.GetInt("Integral");
            // Above 10000, Chinese shows the score in units of 10000 and other languages in units
            // of 1000, each followed by a localized suffix. Integer division turns 25300 into 2 or
            // 25, while exactly 10000 shows in full.
            if (ConfigManager.language == ConfigManager.LanguageType.Chinese)
            {
                if (Integral > 10000)
                    m_Integral.text = ((int)(Integral / 10000)).ToString() + Localization.Get("FightPanel_ActiveWindow/UI/Integral");
                else
                    m_Integral.text = Integral.ToString();
            }
            else
            {
                if (Integral > 10000)
                    m_Integral.text = ((int)(Integral / 1000)).ToString() + Localization.Get("FightPanel_ActiveWindow/UI/Integral");
                else
                    m_Integral.text = Integral.ToString();
            }
        }
    }
}
