/*
 * Runs a debug screen for exercising SDK calls. OnGUI draws an openWindow button that shows a
 * window and freezes game time, the window's buttons forward to the UCGameSdk wrapper, and
 * closeWindow resumes time. Every rectangle is written against a 480x800 layout and multiplied by
 * scale factors that Awake computes once. setSdkMessage appends text to a static log that the
 * window shows in a scroll view.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LitJson;

public class GameMain : MonoBehaviour{

    /// <summary>
    /// Start reads this flag only to decide whether to log a message.
    /// </summary>
    public static bool WIN_FOR_ONE_TIME = false;//游戏测试阶段为true，发行时为false
    public bool isShowWindow = false;

    private Vector2 scrollPosition = Vector2.zero;
    /// <summary>
    /// Static so that the static setSdkMessage can append to it. Each message adds a line below the
    /// fixed header.
    /// </summary>
    static string sdkMessage = "return message:";

    /// <summary>
    /// This is the reference resolution that all GUI coordinates below are written against.
    /// </summary>
    private float m_fScreenWidth = 480;
    private float m_fScreenHeight = 800;

    //屏幕宽高比例  
    private float m_fScaleWidth = 1.0f;
    private float m_fScaleHeight = 1.0f;
    void Awake(){
        // For example, a 1080x1920 screen gives scales of 2.25 and 2.4, so the openWindow button's
        // x of 380 is drawn at 855.
        m_fScaleWidth = Screen.width / m_fScreenWidth;
        m_fScaleHeight = Screen.height / m_fScreenHeight;
    }
    // Use this for initialization
    IEnumerator Start()
    {

        if (WIN_FOR_ONE_TIME)
        {
            Debug.Log("Randomize enemy.");
        }

        // The coroutine waits three seconds and then ends, since nothing follows the wait.
        yield return new WaitForSeconds(3);        
    }
    void Update(){

        if (Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.Home))
        {
            Application.Quit();
        }
    }
    void OnGUI()
    {
        if (GUI.Button(new Rect(380 * m_fScaleWidth, 260 * m_fScaleHeight,
                                                100 * m_fScaleWidth, 40 * m_fScaleHeight),
                                               "openWindow"))
        {
            isShowWindow = true;
            // A time scale of 0 pauses time-driven gameplay while the window is open, but OnGUI
            // keeps running. closeWindow sets it back to 1.
            Time.timeScale = 0;
        }
        if (isShowWindow)
        {
            // GUI.Window must be called on every OnGUI pass to stay visible, so hiding it only
            // means clearing isShowWindow.
            GUI.Window(0, new Rect(80 * m_fScaleWidth, 150 * m_fScaleHeight,
            280 * m_fScaleWidth, 350 * m_fScaleHeight), DoMyFirstWindow, "SDK");
        }
    }
    /// <summary>
    /// Rectangles inside this callback are relative to the window's top-left corner, not to the
    /// screen.
    /// </summary>
    void DoMyFirstWindow(int windowID)
    {
        if (GUI.Button(new Rect(10 * m_fScaleWidth, 30 * m_fScaleHeight,
               80 * m_fScaleWidth, 50 * m_fScaleHeight),
              "enterPage"))
        {
            UCGameSdk.enterUI("user_center");
        }
        if (GUI.Button(new Rect(100 * m_fScaleWidth, 30 * m_fScaleHeight,
               80 * m_fScaleWidth, 50 * m_fScaleHeight),
              "userCenter"))
        {
            UCGameSdk.enterUserCenter();
        }
        if (GUI.Button(new Rect(190 * m_fScaleWidth, 30 * m_fScaleHeight,
               80 * m_fScaleWidth, 50 * m_fScaleHeight),
              "logout"))
        {
            UCGameSdk.logout();
        }                
        if (GUI.Button(new Rect(10 * m_fScaleWidth, 100 * m_fScaleHeight,
               80 * m_fScaleWidth, 50 * m_fScaleHeight),
              "pay"))
        {
            float money = 0;

            UCGameSdk.pay(true, money, 24, "001", "demo_role", "100", "", "");
        }
        if (GUI.Button(new Rect(100 * m_fScaleWidth, 100 * m_fScaleHeight,
               80 * m_fScaleWidth, 50 * m_fScaleHeight),
              "submitExtendData"))
        {
            JsonData jsonData = new JsonData();
            jsonData["roleId"] = "R0010";
            jsonData["roleName"] = "令狐一冲";
            jsonData["roleCTime"] = "1456397360";
            jsonData["roleLevel"] = "99";
            jsonData["roleLevelMTime"] = "1456397361";
            jsonData["zoneId"] = "192825";
            jsonData["zoneName"] = "游戏一区-逍遥谷";
            // LitJson writes every field as a JSON string, including the numeric-looking time and
            // level values.
            string jsonStr = jsonData.ToJson();
            print("submit extend data: " + jsonStr);

            UCGameSdk.submitExtendData("createGameRole", jsonStr);
        }
        if (GUI.Button(new Rect(190 * m_fScaleWidth, 100 * m_fScaleHeight,
               80 * m_fScaleWidth, 50 * m_fScaleHeight),
              "uPointCharge"))
        {

            UCGameSdk.uPointCharge();
        }
        if (GUI.Button(new Rect(10 * m_fScaleWidth, 170 * m_fScaleHeight,
               80 * m_fScaleWidth, 50 * m_fScaleHeight),
              "closeWindow"))
        {
            isShowWindow = false;
            Time.timeScale = 1;
        }
        // The view is 80 units tall over 350 units of content. The final argument always shows the
        // vertical scrollbar. A content width of 0 means there is no horizontal scrolling.
        scrollPosition = GUI.BeginScrollView(
        new Rect(10 * m_fScaleWidth, 250 * m_fScaleHeight, 270 * m_fScaleWidth, 80 * m_fScaleHeight),
        scrollPosition, new Rect(0, 0, 0, 350 * m_fScaleHeight), false, true);
        GUI.Label(new Rect(0, 0, 270 * m_fScaleWidth, 350 * m_fScaleHeight), sdkMessage);
        GUI.EndScrollView();
    }
    public static void setSdkMessage(string msg)
    {
        sdkMessage = sdkMessage + "\n" + msg;
    }
}
