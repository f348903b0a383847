using UnityEngine;

/// <summary>
/// Receives SDK results as strings and turns them into game events. Each code must be a decimal
/// integer, or int.Parse throws.
/// </summary>
public class SDKListener : MonoBehaviour {

	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// 初始化返回
    /// </summary>
    public void OnInitHandler(string code)
    {
        Debug.Log("OnInitHandler=" + code);
        EventCustom evt = new EventCustom(EventDefine.SDK_INIT);
        evt.SetInt("code", int.Parse(code));
        EventDispatcher.GetInstance().DispatchEvent(evt);
    }
    /// <summary>
    /// 登录返回
    /// </summary>
    public void OnLoginHandler(string code)
    {
        Debug.Log("OnLoginHandler=" + code);
        EventCustom evt = new EventCustom(EventDefine.SDK_LOGIN);
        evt.SetInt("code", int.Parse(code));
        EventDispatcher.GetInstance().DispatchEvent(evt);
    }

    /// <summary>
    /// 购买结果
    /// </summary>
    public void OnPayHandler(string code) {
        Debug.Log("OnPayHandler=" + code);
        // Sent for every pay result, success or not. Listeners tell them apart by the code, and
        // SDKHelp counts spending only on 0.
        EventCustom evt = new EventCustom(EventDefine.SDK_BUY_SUCCESS);
        evt.SetInt("code", int.Parse(code));
        EventDispatcher.GetInstance().DispatchEvent(evt);
    }
    /// <summary>
    /// 退出返回
    /// </summary>
    public void OnExitHandler(string code)
    {
    }

    public void OnGetSid(string code) {
        // An empty code leaves mTorteLioSid unchanged. A null code would throw here.
        if (code.Equals(string.Empty)) {
            Debug.LogError("get sid error!!");
            return;
        }
        Debug.LogError("get sid success!!code=" + code);
        torteLioSdkHelp.mTorteLioSid = code;
    }
}
