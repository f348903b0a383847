// Stand-in for the game's Android activity plug-in: the Java MainActivity that SDKHelp calls through
// AndroidJavaClass("com.unity3d.player.UnityPlayer").currentActivity (and by class name in CallSdkApiM).
// There is no Android here: the calls are logged by AndroidJavaObject, and the ones that report a result
// answer the way the activity does, as a message with a code string to the game's SDK listener
// (SDKListener.OnInitHandler / OnLoginHandler / OnPayHandler, "0" = success) on the next frame.
// init answers "0"; login (login, FBLogin, googleLogin) never signs in and pay never pays: both answer
// "-1" (failed) unless a test's own TestAnswer call says otherwise. Queries such as getOperators and
// GetChannelName answer null (no carrier, no channel) unless a test's TestQueryAnswer gives a value.
using System.Collections.Generic;
using UnityEngine;

public static class AndroidSdkActivity
{
    private static string loginCode = "-1";
    private static string payCode = "-1";
    private static readonly Dictionary<string, string> queryAnswers = new Dictionary<string, string>();

    /// <summary>Test hook: the codes that later login and pay calls report ("0" = success).</summary>
    public static void TestAnswer(string loginResult, string payResult)
    {
        loginCode = loginResult;
        payCode = payResult;
    }

    /// <summary>Test hook: the text a later query of that name answers (null: none).</summary>
    public static void TestQueryAnswer(string methodName, string answer)
    {
        queryAnswers[methodName] = answer;
    }

    /// <summary>A query reaching a Java object: the activity's answer, null from anything else.</summary>
    internal static string Query(string className, string methodName)
    {
        string answer;
        if ((className.EndsWith(".currentActivity") || className.EndsWith(".MainActivity"))
            && queryAnswers.TryGetValue(methodName, out answer))
        {
            return answer;
        }
        return null;
    }

    /// <summary>A call reaching a Java object; only the game's activity answers.</summary>
    internal static void Called(string className, string methodName)
    {
        if (!className.EndsWith(".currentActivity") && !className.EndsWith(".MainActivity"))
        {
            return;
        }
        switch (methodName)
        {
            case "init":
                UCGameSdkCallbacks.Post("OnInitHandler", "0");
                break;
            case "login":
            case "FBLogin":
            case "googleLogin":
                Debug.Log("[Android] " + methodName + ": no platform account here, answering " + loginCode);
                UCGameSdkCallbacks.Post("OnLoginHandler", loginCode);
                break;
            case "pay":
                Debug.Log("[Android] pay: nothing is charged here, answering " + payCode);
                UCGameSdkCallbacks.Post("OnPayHandler", payCode);
                break;
        }
    }
}
