// Stand-in for the UC game SDK Unity plug-in facade (UCGameSdk, static, vendor's lower-case names).
// Nothing here talks to a platform: every call is logged. Results come back the way the plug-in sends
// them, as a message with a code string to the game's SDK listener (SDKListener.OnInitHandler /
// OnLoginHandler / OnPayHandler, "0" = success), delivered on the next frame. Init answers "0"; login
// never signs in and pay never pays: both answer "-1" (failed) unless a test's own TestAnswer call says
// otherwise.
using System.Collections.Generic;
using UnityEngine;

public static class UCGameSdk
{
    private static string loginCode = "-1";
    private static string payCode = "-1";

    /// <summary>Test hook: the codes that later login and pay calls report ("0" = success).</summary>
    public static void TestAnswer(string loginResult, string payResult)
    {
        loginCode = loginResult;
        payCode = payResult;
    }

    public static void setOrientation(int orientation)
    {
        Debug.Log("UCGameSdk.setOrientation " + orientation);
    }

    public static void setLoginUISwitch(int loginUISwitch)
    {
        Debug.Log("UCGameSdk.setLoginUISwitch " + loginUISwitch);
    }

    public static void initSDK(bool debugMode, int logLevel, int cpId, int gameId, int serverId, string serverName,
        bool enablePayHistory, bool enableLogout)
    {
        Debug.Log("UCGameSdk.initSDK cpId=" + cpId + " gameId=" + gameId + " serverId=" + serverId + " serverName=" + serverName);
        UCGameSdkCallbacks.Post("OnInitHandler", "0");
    }

    public static void login(bool enableGameAccount, string gameAccountTitle)
    {
        Debug.Log("UCGameSdk.login: no platform account here, answering " + loginCode);
        UCGameSdkCallbacks.Post("OnLoginHandler", loginCode);
    }

    public static void logout()
    {
        Debug.Log("UCGameSdk.logout");
    }

    public static void exitSDK()
    {
        Debug.Log("UCGameSdk.exitSDK");
    }

    public static void enterUI(string uiName)
    {
        Debug.Log("UCGameSdk.enterUI " + uiName);
    }

    public static void enterUserCenter()
    {
        Debug.Log("UCGameSdk.enterUserCenter");
    }

    public static void pay(bool allowContinuousPay, float amount, int serverId, string roleId, string roleName,
        string grade, string customInfo, string notifyUrl)
    {
        Debug.Log("UCGameSdk.pay amount=" + amount + " role=" + roleId + ": nothing is charged here, answering " + payCode);
        UCGameSdkCallbacks.Post("OnPayHandler", payCode);
    }

    public static void submitExtendData(string dataType, string dataStr)
    {
        Debug.Log("UCGameSdk.submitExtendData " + dataType + " " + dataStr);
    }

    public static void uPointCharge()
    {
        Debug.Log("UCGameSdk.uPointCharge: no platform here");
    }
}

/// <summary>
/// Delivers the plug-in's result messages on the next frame, as UnitySendMessage would; the message goes
/// to every active object of the scene, and the one with a receiver of that name (the game's SDKListener)
/// takes it.
/// </summary>
internal class UCGameSdkCallbacks : MonoBehaviour
{
    private static readonly List<KeyValuePair<string, string>> pending = new List<KeyValuePair<string, string>>();
    private static UCGameSdkCallbacks instance;

    internal static void Post(string method, string code)
    {
        pending.Add(new KeyValuePair<string, string>(method, code));
        if (instance == null)
        {
            GameObject go = new GameObject("UCGameSdkCallbacks");
            DontDestroyOnLoad(go);
            instance = go.AddComponent<UCGameSdkCallbacks>();
        }
    }

    void Update()
    {
        if (pending.Count == 0) return;
        KeyValuePair<string, string>[] messages = pending.ToArray();
        pending.Clear();
        foreach (KeyValuePair<string, string> m in messages)
        {
            foreach (GameObject go in FindObjectsOfType<GameObject>())
            {
                if (go != null) go.SendMessage(m.Key, m.Value, SendMessageOptions.DontRequireReceiver);
            }
        }
    }
}
