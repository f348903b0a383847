/*
 * Performs a two-step server login. It connects to the login server and sends the login entry,
 * then reconnects to the game server with the returned guid and enters it. A single lazily created
 * instance holds the network manager and the guid. The network-state event decides which step runs
 * on each connect. Once the game server accepts entry, the instance is dropped and the net
 * handlers are unregistered.
 */
using LuaFramework;
using LuaFramework.Manager;
using SceneManager = LuaFramework.Manager.SceneManager;
using UnityEngine;

public class PlayerLogin
{
	static private PlayerLogin	_instance;
	NetworkManager m_NetworkManager;
	string         	_guid;

	public PlayerLogin ()
	{
		EventDispatcher.GetInstance().RegisterNetEventListener( "login.loginHandler.entry", OnNetLogin);
		EventDispatcher.GetInstance().RegisterNetEventListener( "connector.entryHandler.entry", OnNetQucikLogin);
		EventDispatcher.GetInstance().RegisterCustomEventListener( CGNetConst.NETWORK_STATE_CHANGE, OnEventNetworkState);
	}

	static public void Connect()
	{
		if(_instance == null){
			_instance = new PlayerLogin();
			_instance.m_NetworkManager = AppFacade.Instance.GetManager<NetworkManager>("NetworkManager");
		}
		// Clearing the guid makes the next connect event start a fresh login, not a quick login
		// with a stale guid.
		_instance._guid = string.Empty;
		_instance.m_NetworkManager.SocketClient.ClearRequestQueue();
		_instance.ConnectServer();
	}
	
	void ConnectServer()
	{
		int lastServerId = GameConfig.GetInstance().LastServerID1;
		ServerData serverData = ServerDataManager.GetInstance().GetServerDataByID (lastServerId);
		m_NetworkManager.SocketClose();
		m_NetworkManager.SendConnect(serverData.IP, serverData.Port);
	}

	void OnEventNetworkState(EventCustom ev)
	{
		int stateCode = ev.GetInt("StateCode");
		// On state code 102, an empty guid means the login entry is sent. A stored guid means the
		// connection is to the game server, so the quick login follows.
		if(stateCode == 102){
			if(string.IsNullOrEmpty(_guid)){
				LoginConnect();
			}else{
				NetManager.LoginDataQuickReq.SendRequestQucikLogin(_guid);
			}
		}
	}

	void LoginConnect()
	{
		string deviceid = SystemInfo.deviceUniqueIdentifier;
		
		string username = GameConfig.GetInstance().AccountName;
		//version
		string version = BundleVersionChecker.GetInstance().CurrentVersion;
		NetManager.LoginDataQuickReq.LoginConnect(version, deviceid, 1, username, string.Empty);
	}

	void OnNetLogin(EventCustom ev)
	{
		Debug.Log("#OnNetLogin");
		int errCode =  ev.GetInt("ErrCode");
		if( errCode != -1){
			UIMessageBox.ShowErrorCodeBox(errCode);
			return;
		}
		// The guid stored here sends the next state-change event down the quick-login branch.
		_guid =  ev.GetString("guid");
		m_NetworkManager.SocketClose();
		Debug.Log("OnNetLogin: " + ev.GetString("host"));
		m_NetworkManager.ConnectGameServer(_guid, ev.GetString("host"), ev.GetInt("port"));
	}

	void OnNetQucikLogin(EventCustom ev)
	{
		Debug.Log("#OnNetQucikLogin");
		int errCode =  ev.GetInt("ErrCode");
		if( errCode != -1){
			UIMessageBox.ShowErrorCodeBox(errCode);
			return;
		}
		int status =  ev.GetInt("Status");
		if( status == 0){
			Debug.Log("新注册用户");
		}
		PublicTimer.ResetServerTime(PlayerDataManager.GetInstance().GetServerCurrentTime());
		PowRecover.Instance.StartPowRecoverTimer();
		ArenaPowRecover.GetPowRecover().StartPowRecoverTimer();

		AppFacade.Instance.GetManager<SceneManager>("SceneManager").ChangeSceneWithAnim(GameScene.Loading);
		UICamera.mainCamera.GetComponent<UICamera>().eventReceiverMask = 1 << LayerMask.NameToLayer("UI");
		// Dropping the instance lets the next Connect construct and register a new one.
		_instance=null;
		EventDispatcher.GetInstance().UnRegisterNetEventListener( "login.loginHandler.entry" );
		EventDispatcher.GetInstance().UnRegisterNetEventListener( "connector.entryHandler.entry" );
		EventDispatcher.GetInstance().UnRegisterCustomEventListener( EventListener.Create(CGNetConst.NETWORK_STATE_CHANGE, OnEventNetworkState));
	}
}
