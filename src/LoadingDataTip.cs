/*
 * Persistent singleton UI that shows a loading panel while any loading task is registered, and
 * shows connect, login and exit message boxes. Tasks are keyed by event name. Each frame, every
 * task is advanced, finished tasks are dropped, and the panel is shown only when IsEnable is true
 * and tasks remain. Network-state events register an 8-second waiting task, and the connect box
 * opens when that task expires. Later state codes remove the waiting task. Button handlers close
 * the boxes and then either reconnect or reset the data managers and return to the login scene.
 */
using UnityEngine;
using System.Collections.Generic;

public class LoadingDataTip : MonoBehaviour
{
    public GameObject m_LoadingPanel;
    public GameObject mMessageBox;
    public GameObject mConnectState; 
    public GameObject mExitGameState;
    public GameObject mLoginState;
    
    private EventListener m_Listener;
    private EventListener m_ExitListener;

    public bool IsEnable = true;
    private Dictionary<string, LoadingDataBase> m_LoadingDataDic = new Dictionary<string, LoadingDataBase>();
    
    /// <summary>
    /// Set in Awake, so the most recently awakened instance wins.
    /// </summary>
    public static LoadingDataTip Instance = null;

    /// <summary>
    /// Scratch list reused every frame to avoid allocating a new key list.
    /// </summary>
    private List<string> KeyList = new List<string>();

    private void Awake()
    {
        Instance = this;
        // The object survives scene loads, so the listeners registered here stay active until
        // OnDestroy unregisters them.
        DontDestroyOnLoad(this.gameObject);
        m_Listener = EventDispatcher.GetInstance().RegisterFixedEventListener(CGNetConst.NETWORK_STATE_CHANGE, OnEventNetworkState);  
        m_ExitListener = EventDispatcher.GetInstance().RegisterFixedEventListener("connector.entryHandler.logout", OnNetGameExit);

    }

    private void OnDestroy()
    {
        EventDispatcher.GetInstance().UnRegisterFixedEventListener(m_Listener); 
        EventDispatcher.GetInstance().UnRegisterFixedEventListener(m_ExitListener);
    }

    private void Update()
    {
        CheckExit();
        KeyList.Clear();
        // Keys are copied first because removing entries while enumerating Keys would throw
        // InvalidOperationException.
        foreach (string key in m_LoadingDataDic.Keys)  
        {
            KeyList.Add(key);   
        }

        for (int i = 0; i < KeyList.Count; ++i)
        {
            m_LoadingDataDic[KeyList[i]].Update(Time.deltaTime);
            if (m_LoadingDataDic[KeyList[i]].IsFinish)
            {
                // A task that finishes during this frame's Update has already run its callback and
                // is removed in the same frame.
                m_LoadingDataDic.Remove(KeyList[i]);
            }
        }

        // With IsEnable false the panel stays hidden even while tasks are pending.
        m_LoadingPanel.SetActive(IsEnable && m_LoadingDataDic.Count > 0);
    }

    public void RegisterLoadingEvent(string eventName)
    {
        // A base task never finishes on its own, so this entry keeps the panel visible until it is
        // unregistered or cleared.
        RegisterLoadingEvent(eventName, LoadingDataBase.Create(eventName));
    }

    public void RegisterLoadingEvent(string eventName, LoadingDataBase loadingData)
    {
        // Registering an existing name replaces the old task, so a new timer starts from zero. For
        // example, a second 101 code restarts the 8-second wait.
        if (m_LoadingDataDic.ContainsKey(eventName) == true)
        {
            m_LoadingDataDic[eventName] = loadingData;
        }
        else
        {
            m_LoadingDataDic.Add(eventName, loadingData);
        }
    }

    public void UnRegisterLoadingEvent(string eventName)
    {
        // Removing a name that is not registered does nothing.
        m_LoadingDataDic.Remove(eventName); 
    }

    public void RemoveAllLoading()
    {
        m_LoadingDataDic.Clear();
    }
    public void CloseMessageBox()
    {
        mMessageBox.SetActive(false);
        mConnectState.SetActive(false);
        mExitGameState.SetActive(false);
        mLoginState.SetActive(false);
    }
    public void ShowConnectBox()
    {
        mConnectState.SetActive(true);
        mMessageBox.SetActive(true);
    }
    public void ShowLoginGameBox()
    {
        mLoginState.SetActive(true);
        mMessageBox.SetActive(true);
    }
    public void ShowExitGameBox()
    {
        mExitGameState.SetActive(true);
        mMessageBox.SetActive(true);
    }
    public void OnConnectServer()
    {
        CloseMessageBox();
        RemoveAllLoading(); 
        PlayerLogin.Connect();
    }
    public void OnLoginGameServer()
    {
        CloseMessageBox();
        
        // Clears pending tasks the same way RemoveAllLoading does.
        m_LoadingDataDic.Clear(); 

        PublicTimer.GetPublicTimer().serverTimer = null;    //定时器服务器时间为空

        PlayerDataManager.ResetInstance();
        CollectionDataManager.ResetInstance();
        FightDataManager.ResetInstance();

        // Runs after the managers are reset, so assets that only they referenced can count as
        // unused.
        Resources.UnloadUnusedAssets();
        Debugger.Log(" # OnLoginGameServer");

        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Login);
    }

    public void SetConnectCodeTip(string codeText)
    {
        ManagerHelper.GetControlManager().CreateCtrl("Shared", "MessageBox", codeText);
    }

    private void CheckExit()
    {
        if (Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.Home))
        {
            SDKHelp.Exit();
        }  
    }

    //退出游戏，如果有错误码，弹出错误码提示
    private void OnNetGameExit(EventCustom ev)
    {
        int errCode = ev.GetInt("ErrCode");
        // Only -1 quits the application. Any other value shows an error box, including 0, which
        // GetInt returns when ErrCode was never set.
        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
        }
        else
        {
            Application.Quit();
        }  
    }

    private void OnEventNetworkState(EventCustom ev)
    {
        // Guide id 0 puts this UI on the "UI" layer; any other id puts it on "Guide" so it draws
        // above the tutorial.
        if (GuideHelpManager.GetInstance().currentId == 0)
        {
            PublicTools.ChangeLayersRecursively(transform, "UI");
        }
        else
        {
            //新手引导的事件监听显示在新手引导上层
            PublicTools.ChangeLayersRecursively(transform, "Guide");
        }

        // A missing StateCode reads as 0, which matches no branch, so only the layer change
        // happens.
        int eventCode = ev.GetInt("StateCode");

        // Codes 101 and 106 start an 8-second wait. If 102, 103 or 107 does not remove the task
        // first, its Update opens the connect box once the elapsed time exceeds 8 seconds.
        if (eventCode == 101 || eventCode == 106)
        {
            RegisterLoadingEvent(CGNetConst.NETWORK_WAITING, LoadingNetEventData.Create(CGNetConst.NETWORK_WAITING, 8.0f,
               () =>
               {
                   ShowConnectBox();
               }));
        }
        else if (eventCode == 102)
        {
            UnRegisterLoadingEvent(CGNetConst.NETWORK_WAITING);
        }
        else if (eventCode == 103)
        {
            UnRegisterLoadingEvent(CGNetConst.NETWORK_WAITING);
        }
        else if (eventCode == 104)
        {

        }
        else if (eventCode == 105)
        {
            // The connect box opens only when the gate server login has not happened and there is
            // no player info yet.
            bool isLogin = ManagerHelper.GetNetManager().IsLoginGateServer;
            if (isLogin == false)
            {
                PlayerInfo userInfo = ManagerHelper.GetGameDataManager().GetPlayerInfo();
                if (userInfo == null)
                {
                    ShowConnectBox();
                }
            }
        }
        else if (eventCode == 107)
        {
            UnRegisterLoadingEvent(CGNetConst.NETWORK_WAITING);
        }
    }
}
