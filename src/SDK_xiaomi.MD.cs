/*
 * Forwards login, payment and exit to the native bridge SDKHelp.CallSdkApiM, logs the login, pay
 * and init calls, and builds product codes by adding an id to a fixed prefix.
 */
using UnityEngine;

public class SDK_xiaomi {

    private const string PRODUCTCODE = "com.missugame.stonego.";
    public static string platformUID = string.Empty;

    private static SDK_xiaomi _Instance;

    /// <summary>
    /// Returns _Instance when it is set, and otherwise a new object that is not stored.
    /// </summary>
    public static SDK_xiaomi mInstance
    {
        get
        {
            if (_Instance != null)
                return _Instance;
            else
                return new SDK_xiaomi();
        }
    }

    private SDK_xiaomi()
    {
    }

    public string getProductCode(string mId)
    {
        return PRODUCTCODE + mId;
    }

    public string getOrderId()
    {
        // Order ids come from SDK_360's string id generator.
        return SDK_360.mInstance.GenerateStringID();
    }

    public void login()
    {
        Debug.LogError("login()");

        SDKHelp.CallSdkApiM("login");
    }

    public void pay(string productId,string price,string orderId,string type)
    {
        Debug.LogError("pay()\nproductId="+productId+"\nprice="+price+ "\norderId=" + orderId+"\ntype="+type);
        // The arguments reach the bridge in the order productId, price, orderId, type.
        SDKHelp.CallSdkApiM("pay",productId,price,orderId,type);
    }

    public void exitSDK()
    {
        SDKHelp.CallSdkApiM("exit");
    }

    public void init()
    {
        Debug.LogError("init()");
    }
}
