/*
 * Runs the login screen. It loads the saved config and the server list, shows the chosen server,
 * and shows the login buttons only after SDK initialisation succeeds. After a successful SDK login
 * it saves the account and server and starts the connection. The _listener field holds whichever
 * SDK listener is pending, first the init listener and then the login listener, and each handler
 * clears it on success. A static instance lets server nodes push a new selection through Refresh.
 */
using UnityEngine;

public class LoginController : MonoBehaviour {

	// 选服界面
	public GameObject 		m_SelectServer;

	// 登录框对象
	public GameObject 		m_LoginBox;

	// 登录游戏服务器按钮
	public UIButton 		m_LoginServerBtn;

	// 选择服务器按钮
	public GameObject 		m_SelectServerBtn;

	public UILabel			m_AccountName;			//当前账号名字
	
	// 游戏服务器节点
	public ServerDataNode 	m_SelectServerNode;

	// Login buttons container.
	public UIGrid gridButtons;
	// SDK登录按钮
	public UIButton  btnSDKLogin;
	// facebook
	public UIButton  btnFacebook;
	// google
	public UIButton  btnGoogle;

	EventListener m_Listener;
	EventListener _listener;

	// 当前服务器信息
	private ServerData 		m_SelectServerData = new ServerData ();

	private static LoginController m_Instance = null;
	
	public static LoginController Instance
	{
		get{
			return m_Instance;
		}
	}
	
	public void OnSDKLogin(GameObject btn)
	{
		gridButtons.gameObject.SetActive(false);
		// Registered only when nothing is pending, so repeated clicks do not stack login
		// listeners.
		if(_listener==null){
			_listener = EventDispatcher.GetInstance().RegisterCustomEventListener( EventDefine.SDK_LOGIN, OnSDKLoginSuccessHandler);
		}
		if(btn == btnGoogle.gameObject){
			// google
			SDKHelp.PopupLogin("google");
		}else if(btn == btnFacebook.gameObject){
			// facebook
			SDKHelp.PopupLogin("facebook");
		}else{
			SDKHelp.PopupLogin("");
		}
	}	
	
	void Awake()
	{
		m_Instance = this;
		GameConfig.GetInstance().LoadConfig();
		ServerDataManager.GetInstance().Init();
		ServerDataManager.GetInstance().LoadServerConfig();		
		int serverId = GameConfig.GetInstance().LastServerID1;
		m_SelectServerData = ServerDataManager.GetInstance().GetServerDataByID(serverId);
	}
	
	void OnDestroy()
	{
	}

	void Start () 
	{
		// Overwrites the selection made in Awake with the server id held by SDKHelp.
		m_SelectServerData = ServerDataManager.GetInstance().GetServerDataByID(SDKHelp.serverId);
		Refresh(m_SelectServerData);
		
		_listener = EventDispatcher.GetInstance().RegisterCustomEventListener( EventDefine.SDK_INIT, OnSDKInitHandler);
		UIEventListener.Get(btnGoogle.gameObject).onClick = OnSDKLogin;
		UIEventListener.Get(btnFacebook.gameObject).onClick = OnSDKLogin;
		UIEventListener.Get(btnSDKLogin.gameObject).onClick = OnSDKLogin;
		// Turkey clients get separate Facebook and Google buttons; other clients get the single
		// SDK button.
		if(ConfigManager.type == ConfigManager.ClientType.Turkey){
			btnFacebook.gameObject.SetActive(true);
			btnGoogle.gameObject.SetActive(true);
		}else{
			btnSDKLogin.gameObject.SetActive(true);
		}
		// normal login box
		m_LoginBox.SetActive(false);
		gridButtons.Reposition();

		SDKHelp.Init();
	}

	void OnSDKInitHandler(EventCustom ev)
	{
		// A nonzero code retries initialisation and keeps the init listener registered. The
		// buttons stay hidden until a zero code arrives.
		if(ev.GetInt("code") != 0){
			SDKHelp.Init();
			return ;
		}
		EventDispatcher.GetInstance().UnRegisterCustomEventListener(_listener);
		_listener = null;
		gridButtons.gameObject.SetActive(true);
	}

	void OnSDKLoginSuccessHandler(EventCustom ev)
	{
		// 取消
		if(ev.GetInt("code") != 0) {
			// A nonzero code (the cancel case) shows the buttons again and keeps the login
			// listener registered for the next attempt.
			gridButtons.gameObject.SetActive(true);
			return;
		}
		EventDispatcher.GetInstance().UnRegisterCustomEventListener(_listener);
		_listener = null;
		Connect();
	}
	
	public void OnLogin(GameObject btn)
	{
		Connect();
	}

	void Connect()
	{
		string accountName = SDKHelp.GetSid();

		// 调试选服功能
		if (ConfigManager.serverId > 0) {
			// A positive debug server id from ConfigManager overrides the selection before it is
			// saved.
			m_SelectServerData = ServerDataManager.GetInstance().GetServerDataByID(ConfigManager.serverId);
			Refresh(m_SelectServerData);
		}
		
		// PlayerLogin.ConnectServer reads the server through GameConfig's LastServerID1, not from
		// this controller.
		GameConfig.GetInstance().SaveConfig(accountName, m_SelectServerData);
		
		PlayerLogin.Connect();
	}
	
	// 返回选服界面
	public void OnSelectServerClick(GameObject btn)
	{
		m_SelectServer.SetActive(true);	
	}
	
	void Reset()
	{
		m_LoginServerBtn.isEnabled = false;

		// 重置选服界面
		m_SelectServer.SetActive(false);		
	}

	public void Refresh(ServerData serverData)
	{
		Reset ();
		
		// 记录下选择的娱服
		m_SelectServerData = serverData;		
		
		// 刷新界面
		UpdateInfo ();
	}
	
	void UpdateInfo()
	{
		if (m_SelectServerData == null) {
			return;
		}

		// A server in maintenance leaves the login button disabled; Reset has already disabled it
		// before this line.
		m_LoginServerBtn.isEnabled = !(m_SelectServerData.State == ServerState.Maintain);

		// 选择的服务器
		m_SelectServerNode.Refresh (m_SelectServerData);
	}
}
