/*
 * Drives the settings panel's toggles for background music, sound effects and HP display, plus the
 * language, notice, gift code and version entries. Each toggle keeps its state in PlayerPrefs
 * under AppConst.AppPrefix plus a key, where 1 means on, and shows it by making one of a
 * Left/Right pair of objects active. Start reads the saved values once and sets the pairs; each
 * click flips the bool, swaps the pair and writes the new value back. The notice button sends a
 * request, and a successful reply heard through the listener set in Awake opens the notice view.
 */
using UnityEngine;

public class OptionSoundController : MonoBehaviour
{
    public GameObject OpenMusicLeft;
    public GameObject OpenMusicRight;

    public GameObject OpenShowHPLeft;
    public GameObject OpenShowHPRight;

    public GameObject OpenSoundLeft;
    public GameObject OpenSoundRight;
    public GameObject m_languagePanel;

    /// <summary>
    /// True when the saved BackSound value is 1, which is the state in which ClickMusicBut plays
    /// lobby music.
    /// </summary>
    private bool m_isnotPlayMusic = false;
    /// <summary>
    /// True when the saved SoundEffect value is 1; this class only stores it and does not play or
    /// mute anything itself.
    /// </summary>
    private bool m_isnotPlaySound = false;
    /// <summary>
    /// True when the saved ShowHP value is 1.
    /// </summary>
    private bool m_isnotShowHP = false;
    
    public GameObject objBtnLanguage;
    public UILabel versionNum;

    void Awake()
    {
        EventDispatcher.GetInstance().RegisterNetEventListener(CGNetConst.ROUTE_VENOTICE_GETDATA, OnNetNoticeCommondData);

        // Falls back to the child named "LanguageBut" when nothing was assigned in the inspector.
        if (objBtnLanguage == null)
        {
            objBtnLanguage = transform.Find("LanguageBut").gameObject;
        }

        objBtnLanguage.SetActive(ConfigManager.allowedChangedLanguage);
    }

    void OnDestroy()
    {
        EventDispatcher.GetInstance().UnRegisterNetEventListener(CGNetConst.ROUTE_VENOTICE_GETDATA);
    }

	// Use this for initialization
	void Start ()
    {        
        // Music and sound default to 1 (on) when nothing is saved; HP display takes
        // ConfigManager.defaultShowHP as its default.
        if (PlayerPrefs.GetInt(LuaFramework.AppConst.AppPrefix + "BackSound", 1) == 1)
        {
            // The close... helpers make Right active and Left inactive, the pair shown for a value
            // of 1.
            closeMusicBut();
            m_isnotPlayMusic = true;
        }
        else
        {
            openMusicBut();
            m_isnotPlayMusic = false;
        }

        if (PlayerPrefs.GetInt(LuaFramework.AppConst.AppPrefix + "SoundEffect", 1) == 1)
        {
            closeSoundBut();
            m_isnotPlaySound = true;
        }
        else
        {
            openSoundBut();
            m_isnotPlaySound = false;
        }

        if (PlayerPrefs.GetInt(LuaFramework.AppConst.AppPrefix + "ShowHP", ConfigManager.defaultShowHP) == 1)
        {
            closeShowHPBut();
            m_isnotShowHP = true;
        }
        else
        {
            openShowHPBut();
            m_isnotShowHP = false;
        }
        GetVersionNum();
	}

    //关闭按钮
    public void ClickClosePanel()
    {
        gameObject.SetActive(false);
    }

    public void closeMusicBut()
    {
        OpenMusicLeft.gameObject.SetActive(false);
        OpenMusicRight.gameObject.SetActive(true);
    }

    public void openMusicBut()
    {
        OpenMusicLeft.gameObject.SetActive(true);
        OpenMusicRight.gameObject.SetActive(false);
    }

    //背景音乐
    public void ClickMusicBut()
    {
        // The bool is flipped first, so the branch taken is the new state: true writes 1 and
        // starts BGM_LOBBY looping, false writes 0 and stops background music.
        m_isnotPlayMusic = !m_isnotPlayMusic;
        if (m_isnotPlayMusic)
        {
            OpenMusicLeft.gameObject.SetActive(false);
            OpenMusicRight.gameObject.SetActive(true);
            PlayerPrefs.SetInt(LuaFramework.AppConst.AppPrefix + "BackSound", 1);

            //播放背景音乐
            ManagerHelper.GetMusicManager().PlayBacksound("BGM_LOBBY", true);
            
        }
        else
        {
            OpenMusicLeft.gameObject.SetActive(true);
            OpenMusicRight.gameObject.SetActive(false);
            PlayerPrefs.SetInt(LuaFramework.AppConst.AppPrefix + "BackSound", 0);
            //关闭背景音乐
            ManagerHelper.GetMusicManager().PlayBacksound(null, false);
        }
    }

    //血量显示
    public void ClicShowHPBut()
    {
        m_isnotShowHP = !m_isnotShowHP;
        if (m_isnotShowHP)
        {
            OpenShowHPLeft.gameObject.SetActive(false);
            OpenShowHPRight.gameObject.SetActive(true);
            PlayerPrefs.SetInt(LuaFramework.AppConst.AppPrefix + "ShowHP", 1);
        }
        else
        {
            OpenShowHPLeft.gameObject.SetActive(true);
            OpenShowHPRight.gameObject.SetActive(false);
            PlayerPrefs.SetInt(LuaFramework.AppConst.AppPrefix + "ShowHP", 0);
        }
    }

    //游戏音效
    public void ClicSoundBut()
    {
        m_isnotPlaySound = !m_isnotPlaySound;
        if (m_isnotPlaySound)
        {
            OpenSoundLeft.gameObject.SetActive(false);
            OpenSoundRight.gameObject.SetActive(true);
            PlayerPrefs.SetInt(LuaFramework.AppConst.AppPrefix + "SoundEffect", 1);
        }
        else
        {
            OpenSoundLeft.gameObject.SetActive(true);
            OpenSoundRight.gameObject.SetActive(false);
            PlayerPrefs.SetInt(LuaFramework.AppConst.AppPrefix + "SoundEffect", 0);
        }
    }

    public void closeSoundBut()
    {
        OpenSoundLeft.gameObject.SetActive(false);
        OpenSoundRight.gameObject.SetActive(true);
    }

    public void openSoundBut()
    {
        OpenSoundLeft.gameObject.SetActive(true);
        OpenSoundRight.gameObject.SetActive(false);
    }

    public void closeShowHPBut()
    {
        OpenShowHPLeft.gameObject.SetActive(false);
        OpenShowHPRight.gameObject.SetActive(true);
    }

    public void openShowHPBut()
    {
        OpenShowHPLeft.gameObject.SetActive(true);
        OpenShowHPRight.gameObject.SetActive(false);
    }

    public void OnClickLanguage()
    {
        m_languagePanel.SetActive(true);
    }

    public void OnNoticeLanguage()
    {
        UIMessageBox.ShowInfoBox(Localization.Get("warn_system_close"));
    }

    public void OnNoticeOpen()
    {
        NetManager.CommonDataReq.SendRequestGetNoticeData();
    }

    private void OnNetNoticeCommondData(EventCustom ev)
    {
        int errCode = ev.GetInt("ErrCode");
        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }

        ManagerHelper.GetControlManager().CreateCtrl("Shared", "VeNotice");
    }

    public void OnClickCDK()
    {
        UIMessageBox.ShowInputFieldPlayerName(Localization.Get("OptionSoundController_cdkey"),
            delegate(bool isOK, string text)
            {
                if (isOK)
                {
                    // Only empty text is rejected here; any other code is sent to the server as
                    // typed.
                    if (text == string.Empty)
                    {
                        UIMessageBox.ShowInfoBox(Localization.Get("warn_input1"));
                        return;
                    }
                    NetManager.PlayerDataReq.SendRequestCDKData(text);
                }
            }
        );
    }

    public void GetVersionNum()
    {
        // The localized prefix and BundleVersion.version are joined with no separator added.
        versionNum.text = Localization.Get("LobbyPanel_OptionPanel2/VersionValue") + BundleVersion.version.ToString();
    }
}
