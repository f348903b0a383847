/*
 * Fills the player info panel (head, level, id, nick, experience bar) each time it is enabled and
 * handles nickname changes. The rename dialog checks the text locally and then sends a request;
 * the server's reply arrives through a net listener registered in Awake and removed in OnDestroy.
 * The name shown after a successful reply is whatever was last typed, held in strUID.
 */
using UnityEngine;

public class OptionController : MonoBehaviour {

    private PlayerInfo m_playerinfo;
    public UILabel m_levelValue;
    public UILabel m_IDValue;
    public UILabel m_NameValue;
    public UILabel m_curExp;
    public UILabel m_maxExp;
    public UITexture m_HeadValue;
    public GameObject m_OptionPanel;
    public GameObject m_HeadPanel;
    public UIProgressBar m_percent;
    public UILabel m_userName;

    /// <summary>
    /// Set from the dialog text before any checks run, so text that failed validation also ends up
    /// here.
    /// </summary>
    string strUID = string.Empty;

    public UIGrid gridButtons;

    public GameObject objBtnTorteLioCenter;

    void Awake()
    {
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.playerHandler.resetNick", OnNetPlayerNameChange);
    }

    void OnDestroy()
    {
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.playerHandler.resetNick");
    }

    void OnEnable()
    {
        // The grid is repositioned after toggling this button so the remaining buttons close the
        // gap.
        objBtnTorteLioCenter.SetActive(ConfigManager.type == ConfigManager.ClientType.Vietnam);
        gridButtons.Reposition();
        m_playerinfo = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        initPlayerInfo();
    }

    private void initPlayerInfo()
    {
        int maxExp = SQLiteDataManager.GetInstance().GetPlayerMaxExp(m_playerinfo.Level);
        m_HeadValue.mainTexture = PublicTools.GetPlayerHeadImage(ManagerHelper.GetGameDataManager().GetPlayerInfo().HeadId);
        m_levelValue.text = m_playerinfo.Level.ToString();
        m_IDValue.text = m_playerinfo.Id.ToString();
        m_NameValue.text = m_playerinfo.Nick.ToString();
        m_curExp.text = m_playerinfo.CurExp + "/";
        m_maxExp.text = maxExp.ToString();
        // Integer steps cut the value to a whole percent: 37 exp of 120 gives 3700 / 120 = 30,
        // then 0.30 on the bar.
        float percent = m_playerinfo.CurExp * 100 / maxExp / 100.0f;
        m_percent.value = percent;
    }

    //关闭按钮
    public void ClickCloseButton()
    {
        gameObject.SetActive(false);
    }

    //点击修改玩家昵称
    public void ClickChangeNameButton()
    {
        UIMessageBox.ShowInputFieldPlayerName(Localization.Get("OptionController_tips_name"),
            delegate(bool isOK, string text)
            {
                if (isOK)
                {
                    strUID = text;

                    if (text == string.Empty)
                    {
                        UIMessageBox.ShowInfoBox("@warn_input1");
                        return;
                    }
                    // Text must be 4 to 10 long as PublicTools.GetStringLength counts it; empty
                    // text is caught first with its own message.
                    if (PublicTools.GetStringLength(text) < 4)
                    {
                        UIMessageBox.ShowInfoBox("@warn_input2");
                        return;
                    }
                    if (PublicTools.GetStringLength(text) > 10)
                    {
                        UIMessageBox.ShowInfoBox("@warn_input3");
                        return;
                    }

                    if(!SQLiteDataManager.GetInstance().GetCheckNameResult(text))
                    {
                        UIMessageBox.ShowInfoBox("@warn_input4");
                        return;
                    }

                    NetManager.PlayerDataReq.SendRequestPlayerNameData(text);
                }
            }
        );
    }

    //请求玩家昵称回调
    private void OnNetPlayerNameChange(EventCustom ev)
    {
        int errCode = ev.GetInt("ErrCode");
        // An ErrCode of -1 means success; any other code returns without any message.
        if (errCode != -1)
        {
            return;
        }
        m_NameValue.text = strUID.ToString();
        UIMessageBox.ShowInfoBox("@OptionController_tips_success");
    }

    public void ClickChangeHeadButton()
    {
        m_HeadPanel.SetActive(true);
    }

    public void ClickOptionButton()
    {
        m_OptionPanel.SetActive(true);
        gameObject.SetActive(false);
    }

    public void OnClickTorteLioCenter()
    {
        SDKHelp.OpenUserCenter();
    }

    public void ClickQuitGame()
    {
        PublicTools.ExitGame();
    }
}
