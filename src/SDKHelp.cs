/*
 * Bridges game code to the Android side by forwarding calls by method name through Unity's
 * AndroidJavaClass to the current activity. CallSdkApiM instead targets a class named from the
 * bundle identifier. Pay stores the order details in static fields before asking the native side
 * to charge. The static constructor subscribes to SDK_BUY_SUCCESS, so the result handler can
 * report that stored order, pass the code to Lua, and add to spending totals on some operator
 * channels. Operator and channel names are fetched from the native side and cached. Invites, Share
 * and Like each send the server a task notification carrying the player's GUID.
 */
using UnityEngine;
using clientcore;
using SimpleJson;
using LitJson;

public class SDKHelp 
{
    public static int serverId = 5;
    public static string payUrl = "http://203.0.113.10:5440";
    /// <summary>
    /// Only Init sets this flag to true.
    /// </summary>
    public static bool active = false;

    public static string type = string.Empty;
    public static string token = string.Empty;
    public static string sms = string.Empty;

    private static string _operators = string.Empty;
    /// <summary>
    /// Pay sets this from GetChannelName, and SDKBuySuccessHandler compares it against the operator
    /// names.
    /// </summary>
    public static string lastPayChannel = null;

    /// <summary>
    /// These fields hold only the latest Pay call. A second Pay made before the first result
    /// arrives overwrites them, so the handler then reports the newer order.
    /// </summary>
    private static double lastPayPrice = 0;
    private static int lastPayCount = 0;
    private static string lastPayOrderId = null;
    private static string lastPayGoodsID = null;
    private static int lastPayGoodsType = 0;
    private static string lastPayGoodsDesc = null;

    private static string _channelName = null;

    /// <summary>
    /// Init replaces this with the bundle identifier plus ".MainActivity". Only CallSdkApiM reads
    /// it.
    /// </summary>
    private static string SDK_JAVA_CLASS = "com.veldarex.stonego.MainActivity";
    /// <summary>
    /// The static constructor runs once, before the first use of any SDKHelp member, so the buy
    /// listener exists before any Pay call can complete.
    /// </summary>
    static SDKHelp()
    {
        EventDispatcher.GetInstance().RegisterFixedEventListener(EventDefine.SDK_BUY_SUCCESS, SDKBuySuccessHandler);
    }
    public static void Init()
    {
        Debug.Log("# sdk Init");
        active = true;
        // Init must run before CallSdkApiM so that the class name matches the installed package.
        SDK_JAVA_CLASS = ConfigManager.bundleIdentifier+ ".MainActivity";
        CallSdkApi("init");
    }
    private static void SDKBuySuccessHandler(EventCustom evt) 
    {
        // This runs before the code is inspected, so every result code reports the stored order.
        GameListener.BuyEvent(lastPayOrderId, lastPayGoodsType, lastPayGoodsID, lastPayGoodsDesc, lastPayPrice, lastPayCount);
        int code = evt.GetInt("code");
        // The Lua purchase waiting for this result (UIHelper.Pay) goes on only when it is paid.
        LuaFramework.Util.CallMethod("UIHelper", "OnPayResult", code);
        // Only code 0 counts toward spending. The amount added is lastPayPrice, which is the price
        // argument passed to Pay.
        if (code == 0) {
            if (lastPayChannel == "migu" ||
                lastPayChannel == "unipay" ||
                lastPayChannel == "dianxin") {
                PlayerInfo player = ManagerHelper.GetGameDataManager().GetPlayerInfo();
                player.MonthExpense += lastPayPrice;
                player.DailyExpense += lastPayPrice;
                Debug.Log("MonthExpense: " + player.MonthExpense);
                Debug.Log("DailyExpense: " + player.DailyExpense);
            }
        }
    }
    /// <summary>
    /// The type picks the native login method. Any value other than "facebook" or "google",
    /// including the default empty string, uses the generic login.
    /// </summary>
    public static void PopupLogin(string type = "")
    {
        Debug.Log("# sdk PopupLogin type = " + type);
        if(type == "facebook")
        {
            CallSdkApi("FBLogin");
        } else if(type == "google")
        {
            CallSdkApi("googleLogin");
        }else {
            CallSdkApi("login");
        }
    }
   
    /// <summary>
    /// Only a non-empty result is cached. A null or empty answer makes the next call ask the native
    /// side again.
    /// </summary>
    public static string GetOperators() 
    {
        if (string.IsNullOrEmpty(_operators))
        {
            _operators = CallStringSdkApi("getOperators");
        }
        return _operators;
    }
    /// <summary>
    /// Returns true only when SMS pay is enabled globally and for the current operator, and both
    /// expense totals are below their limits. For example, a daily limit of 30 with DailyExpense at
    /// 30 gives false, because the test is &gt;=.
    /// </summary>
    private static bool CheckSMSPay()
    {

        bool result = false;
        if (ConfigManager.smsPay)
        {
            // Repeating GetOperators here costs no native call once the value is cached and
            // non-empty.
            if (GetOperators() == "migu" && ConfigManager.smsPay_migu)
            {
                result = true;
            }
            else if (GetOperators() == "unipay" && ConfigManager.smsPay_unipay)
            {
                result = true;
            }
            else if (GetOperators() == "dianxin" && ConfigManager.smsPay_dianxin)
            {
                result = true;
            }
        }
       
        if (result)
        {
            PlayerInfo player = ManagerHelper.GetGameDataManager().GetPlayerInfo();
            if (player.DailyExpense >= ConfigManager.dailyExpense || player.MonthExpense >= ConfigManager.monthExpense)
            {
                result = false;
            }
        }
        return result;
    }
    public static void Pay(string cpOrderID, int goodsType, string goodsID, string goodsDesc, double price, int count) {
        Debug.Log("# sdk Pay");
        // For example, a price of 6 and a count of 3 give an amount of 18, which is sent to the
        // native side as the string "18".
        double amount = price * count;

        string orderJson = string.Empty;
        lastPayPrice = price;
        lastPayCount = count;
        lastPayOrderId = cpOrderID;
        lastPayGoodsID = goodsID;
        lastPayGoodsType = goodsType;
        lastPayGoodsDesc = goodsDesc;
        orderJson = ManagerHelper.GetDBDataManager().GetSDKShopCode(GetOperators(), goodsType, goodsID);
        // The channel name is recorded so that the buy handler can decide whether to update the
        // expense totals.
        lastPayChannel = GetChannelName();

        CallSdkApi("pay", cpOrderID, amount.ToString());
    }

    public static string GetSid()
    {
        Debug.Log("# sdk GetSid");
        // The value comes from Unity's device identifier, not from the native SDK.
        return SystemInfo.deviceUniqueIdentifier;
    }
    
    public static void OnLogin(string uid,string jid,string jname,string sid,string sname,string level,string lgtime,string status) {
    }

    public static void OpenUserCenter() {
    }
    public static void OpenPayVnpt()
    {
    }

    /// <summary>
    /// Invites, Share and Like send the same notification and differ only in the TYPE value.
    /// </summary>
    public static void Invites() {
        SimpleJson.JsonObject jsonData = new SimpleJson.JsonObject();
        jsonData["GUID"] = ManagerHelper.GetGameDataManager().GetPlayerInfo().GUID;
        jsonData["TYPE"] = (int)TaskManager.TASK_TYPE.INVITE_GAME;
        ManagerHelper.GetNetManager().SendNotify("connector.taskHandler.shareGameTask", jsonData);
    }

    public static void Share(string title) {
        SimpleJson.JsonObject jsonData = new SimpleJson.JsonObject();
        jsonData["GUID"] = ManagerHelper.GetGameDataManager().GetPlayerInfo().GUID;
        jsonData["TYPE"] = (int)TaskManager.TASK_TYPE.SHARE_GAME;
        ManagerHelper.GetNetManager().SendNotify("connector.taskHandler.shareGameTask", jsonData);
    }

    public static void Like() {
        SimpleJson.JsonObject jsonData = new SimpleJson.JsonObject();
        jsonData["GUID"] = ManagerHelper.GetGameDataManager().GetPlayerInfo().GUID;
        jsonData["TYPE"] = (int)TaskManager.TASK_TYPE.LIKE_GAME;
        ManagerHelper.GetNetManager().SendNotify("connector.taskHandler.shareGameTask", jsonData);
    }

    public static void Exit() {
        Debug.Log("# sdk Exit");

        Application.Quit();
    }
    /// <summary>
    /// Uses the same cache-on-non-empty rule as GetOperators.
    /// </summary>
    public static string GetChannelName()
    {
        Debug.Log("# sdk GetChannelName");
        if (string.IsNullOrEmpty(_channelName))
        {
            _channelName = CallStringSdkApi("GetChannelName");
        }
        return _channelName;
    }
    private static void GetTortelioSDKGameRoleInfo()
    {
    }
    public static void UpdateLogin() {
    }
    public static void UpdatePlayerInfo() {
    }
    /// <summary>
    /// This resolves UnityPlayer.currentActivity and invokes a static Java method named apiName
    /// with the given args. The using blocks release the JNI references after each call.
    /// </summary>
    private static void CallSdkApi(string apiName, params object[] args)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.CallStatic(apiName, args);
            }
        }
    }
    /// <summary>
    /// Same lookup as CallSdkApi, but this one returns the Java method's string result.
    /// </summary>
    private static string CallStringSdkApi(string apiName, params object[] args)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                return jo.CallStatic<string>(apiName, args);
            }
        }
    }
    /// <summary>
    /// Calls a static method on the SDK_JAVA_CLASS class rather than on the activity, and writes an
    /// error-level log line on every call.
    /// </summary>
    public static void CallSdkApiM(string apiName, params object[] args)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass(SDK_JAVA_CLASS))
        {
            Debug.LogError("CallSdkApiM"+ apiName +"SDK_JAVA_CLASS"+ SDK_JAVA_CLASS);
            jc.CallStatic(apiName, args);
        }
    }
}
