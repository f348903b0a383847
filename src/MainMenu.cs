using UnityEngine;
using System;

public class MainMenu : MonoBehaviour
{
    /// <summary>
    /// Static, so both flags survive scene loads. Enter Game needs both of them.
    /// </summary>
    private static bool isInit = false;
    private static bool isLogin = false;
    static string message = "return message:";
    private Vector2 scrollPosition = Vector2.zero;

    private float m_fScreenWidth = 480;
    private float m_fScreenHeight = 800;

    private float m_fScaleWidth = 1.0f;
    private float m_fScaleHeight = 1.0f;

    private EventListener _loginListener;

    void Awake()
    {
        m_fScaleWidth = Screen.width / m_fScreenWidth;
        m_fScaleHeight = Screen.height / m_fScreenHeight;
    }
	// Use this for initialization
    void Start()
    {

        // Set as soon as Start runs, before the SDK reports any init result.
        isInit = true;
        // The login result comes back through the SDK listener's SDK_LOGIN event.
        _loginListener = EventDispatcher.GetInstance().RegisterCustomEventListener(EventDefine.SDK_LOGIN, OnSDKLoginHandler);

        // 设置横竖屏
        UCGameSdk.setOrientation(UCConfig.orientation);
        // 设置是否显示 SDK 登录界面，true：显示；false：不显示
        UCGameSdk.setLoginUISwitch(UCConfig.loginUISwitch);
        // 初始化 SDK
        UCGameSdk.initSDK(UCConfig.debugMode, UCConfig.logLevel, UCConfig.cpid, UCConfig.gameid, UCConfig.serverid, UCConfig.servername, UCConfig.enablePayHistory, UCConfig.enableLogout);
    }

    void OnDestroy()
    {
        EventDispatcher.GetInstance().UnRegisterCustomEventListener(_loginListener);
    }

    // Code 0 is a successful login; any other code (failed or cancelled) leaves Enter Game shut.
    void OnSDKLoginHandler(EventCustom ev)
    {
        isLogin = ev.GetInt("code") == 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Back (Escape on Android) or Home exits through the SDK rather than quitting directly.
        if (Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.Home))
        {
            UCGameSdk.exitSDK();

        }
    }

    // Draw button
    void OnGUI()
    {
        if (GUI.Button(new Rect(120 * m_fScaleWidth, 510 * m_fScaleHeight, 250 * m_fScaleWidth, 40 * m_fScaleHeight), "Login"))
        {
            // Cleared when Login is pressed, and set again only when the login succeeds.
            isLogin = false;
            UCGameSdk.login(false, "");
        }
        if (GUI.Button(new Rect(120 * m_fScaleWidth, 570 * m_fScaleHeight, 250 * m_fScaleWidth, 40 * m_fScaleHeight), "Enter Game"))
        {
            if (isInit && isLogin)
            {
                // Loads the scene at build index 1 without blocking the menu.
                Application.LoadLevelAsync(1);
            }
        }
        if (GUI.Button(new Rect(120 * m_fScaleWidth, 630 * m_fScaleHeight, 250 * m_fScaleWidth, 40 * m_fScaleHeight), "ExitSDK"))
        {
            UCGameSdk.exitSDK();
        }

        // The content is 200 scaled units tall inside an 80-unit view, so longer messages scroll.
        scrollPosition = GUI.BeginScrollView(
        new Rect(120 * m_fScaleWidth, 700 * m_fScaleHeight, 250 * m_fScaleWidth, 80 * m_fScaleHeight),
        scrollPosition, new Rect(0, 0, 0, 200 * m_fScaleHeight));
        GUI.Label(new Rect(0, 0, 250 * m_fScaleWidth, 200 * m_fScaleHeight), message);
        GUI.EndScrollView();
    }
    public void setMessage(String msg)
    {
        message = message + "\n" + msg;
    }
}
