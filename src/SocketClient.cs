/*
 * Runs the client's Pomelo connection. ConnectGateServer connects to the gate and sends the device
 * id cached by OnRegister, then reads the game server's host and port from the reply and
 * reconnects there. ConnectGameServer and ReconnectGameServer go straight to a game server.
 * Progress, errors, sends and receipts are reported as numbered NETWORK_STATE_CHANGE events, and
 * replies and pushes go to NetworkManager.AddEvent by route. Only one PomeloClient is held at a
 * time; each new connection disconnects the previous one.
 */
using System;
using LuaInterface;
using UnityEngine;
using Pomelo.DotNetClient;
using SimpleJson;
using System.Net.Sockets;
using Manager = LuaFramework.Manager;


public class SocketClient
{
	/// <summary>
	/// ConnectServer replaces this client and Close clears it. The send methods use it without a
	/// null check, so a connection must be started first.
	/// </summary>
	private PomeloClient m_pClient;
    private string m_GameServerHost = String.Empty;
    private int m_GameServerPort = 0;
    private string m_DeviceUniqueIdentifier = String.Empty;
	/// <summary>
	/// False from the start of each gate connection until the gate answers with the success code.
	/// </summary>
	public bool m_LoginGateServer = false;
	public static bool loggedIn = false;
    /// <summary>
    /// Last state the client reported; Close disconnects only when this is CONNECTED.
    /// </summary>
    private NetWorkState netWorkState;
	
	/// <summary>
	/// Must run before ConnectGateServer, whose gate request sends this value as "uid".
	/// </summary>
	public void OnRegister()
	{
        m_DeviceUniqueIdentifier = SystemInfo.deviceUniqueIdentifier;
    }
	
	/// <summary>
    /// 检测并关闭网络
    /// </summary>
    public void OnRemove()
    {
        Close();
    }
	
	private void ConnectServer(string host, int port, Action<JsonObject> handshakeCallback)
    {
        if (m_pClient != null)
        {
            m_pClient.disconnect();
        }
        m_pClient = new PomeloClient();
        // The handler is attached before initClient so that the new client's CONNECTED state is
        // seen and the push handler gets registered.
        m_pClient.NetWorkStateChangedEvent += OnServerNetWorkState;
       try
        {
            m_pClient.initClient(host, port,
                                 () => { m_pClient.connect(null, handshakeCallback); }
                );
        }
        catch (Exception e)
        {
            Close();
            Debug.LogError(e.Message);
        }
    }

    /// <summary>
    /// 连接GateServer
    /// </summary>
    public void ConnectGateServer(string host, int port)
    {
		m_LoginGateServer = false;
        try
        {
            Manager.NetworkManager.AddCustomEvent(CGNetConst.NETWORK_STATE_CHANGE, 101);//开始连接Gate服务器
            
            ConnectServer(host, port, data1 =>
            {
                JsonObject msg = new JsonObject();
				msg["uid"] = m_DeviceUniqueIdentifier;
                m_pClient.request("gate.gateHandler.entry", msg, (route, data2) =>
                {
                    int code = Convert.ToInt32(data2["code"]);
                    // Any other result code closes the gate client and raises 104, so the
                    // caller sees no 102.
                    if (code == CGNetConst.RESULT_CODE_SUC)//连接GateServer成功
                    {
                        m_LoginGateServer = true;
                        // Host and port are kept so ReconnectGameServer can later connect to the
                        // same game server.
                        m_GameServerHost = Convert.ToString(data2["host"]);
						m_GameServerPort = Convert.ToInt32(data2["port"]);
						
                        // This second ConnectServer disconnects the gate client and replaces it
                        // with the game server client.
                        ConnectServer(m_GameServerHost, m_GameServerPort, data3=>
                        {
                            Manager.NetworkManager.AddCustomEvent(CGNetConst.NETWORK_STATE_CHANGE, 102);//开始连接Game服务器
                        });
                    }
                    else
                    {
                        Close();
                        Manager.NetworkManager.AddCustomEvent(CGNetConst.NETWORK_STATE_CHANGE, 104);//连接错误
                    }
                });
            });
        }
        catch (Exception e)
        {
            Close();
            Debug.LogError(e.Message);
        }
    }
	
	/// <summary>
    /// 连接GameServer
    /// </summary>
    public void ConnectGameServer(string guid, string host, int port)
    {
        // Skips the gate: the given host and port are stored for ReconnectGameServer, and 102 is
        // raised once the handshake completes.
        m_GameServerHost = host;
        m_GameServerPort = port;
        
        try
        {
            Manager.NetworkManager.AddCustomEvent(CGNetConst.NETWORK_STATE_CHANGE, 101);//开始连接Gate服务器
            ConnectServer(m_GameServerHost, m_GameServerPort, data1=>
            {
                Manager.NetworkManager.AddCustomEvent(CGNetConst.NETWORK_STATE_CHANGE, 102);//开始连接Game服务器
            });
        }
        catch (Exception e)
        {
            Close();
            Debug.LogError(e.Message);
        }
    }
	
	public void ReconnectGameServer()
	{
		try
        {
            Manager.NetworkManager.AddCustomEvent(CGNetConst.NETWORK_STATE_CHANGE, 101);//开始连接Gate服务器
            // Reuses the host and port from the last gate or game connection. After the handshake
            // it sends the player's GUID to the connector entry and raises 103 for any reply,
            // whatever its content.
            ConnectServer(m_GameServerHost, m_GameServerPort, data1=>
            {
				JsonObject msg = new JsonObject();
                msg["GUID"] = ManagerHelper.GetGameDataManager().GetPlayerInfo().GUID;
                m_pClient.request("connector.entryHandler.entry", msg, (route, data2) =>
                {
                    Manager.NetworkManager.AddCustomEvent(CGNetConst.NETWORK_STATE_CHANGE, 103);
                });
            });
        }
        catch (Exception e)
        {
            Close();
            Debug.LogError(e.Message);
        }
	}
	
	private void OnServerNetWorkState(NetWorkState state)
    {
        Debug.Log("NetWorkState " + state.ToString());
		netWorkState = state;
        switch (state)
        {
            case NetWorkState.CONNECTED:
                // Registered on every CONNECTED state, so each new client delivers server pushes
                // to OnNotifyMessage.
                m_pClient.on(this.OnNotifyMessage);
                break;
            case NetWorkState.CONNECTING:
                break;
            case NetWorkState.DISCONNECTED:
                Debug.Log("Network DISCONNECTED");
				Manager.NetworkManager.AddCustomEvent(CGNetConst.NETWORK_STATE_CHANGE, 105);//连接断开
                break;
            case NetWorkState.TIMEOUT:
            // TIMEOUT and ERROR both raise 104, the same code a failed gate login uses.
            case NetWorkState.ERROR:
                Debug.Log("Network EXCEPTION");
                Manager.NetworkManager.AddCustomEvent(CGNetConst.NETWORK_STATE_CHANGE, 104);//连接错误
                break;
            default:
                break;
        }
    }
	
	/// <summary>
    /// 发送消息
    /// </summary>
    public void SendMessage(string route, string msg)
    {
		Debug.Log("@SendMessage " + route);
		RequestInfo request = RequestInfo.Create(route, msg);
		Manager.NetworkManager.AddCustomEvent(CGNetConst.NETWORK_STATE_CHANGE, 106);//发送消息
        // msg is a JSON string; the reply comes back through OnReceivedMessage, which raises 107
        // after the 106 raised here.
        m_pClient.requestByJsonStr(request.Route, request.JsonData, OnReceivedMessage);
    }

    /// <summary>
    /// 发送消息
    /// </summary>
    public void SendNotify(string route, JsonObject msg)
    {
        // No reply callback and no state event.
        m_pClient.notify(route, msg);
    }

    public void SendBufferMessage()
    {

    }

    
    /// <summary>
    /// 接收通知推送消息(服务器主动发送过来的消息)
    /// </summary>
    /// <param name="data"></param>
    private void OnNotifyMessage(string route, JsonObject data)
    {
		string receiveMsg = data.ToString();
        Debug.Log("ReceiveNotify "+route + ": " + receiveMsg);
		Manager.NetworkManager.AddCustomEvent(CGNetConst.NETWORK_STATE_CHANGE, 108);//接收消息
        // Pushes and replies reach NetworkManager the same way, as the route, the parsed object
        // and its text; only the state code differs, 108 here and 107 for replies.
        Manager.NetworkManager.AddEvent(route, data, receiveMsg);
    }

    /// <summary>
    /// 接收请求消息
    /// </summary>
    /// <param name="data"></param>
    private void OnReceivedMessage(string route, JsonObject data)
    {
        string receiveMsg = data.ToString();
		Debug.Log("Receive:"+route + " Data:" + receiveMsg);
        Manager.NetworkManager.AddCustomEvent(CGNetConst.NETWORK_STATE_CHANGE, 107);//接收消息
        Manager.NetworkManager.AddEvent(route, data, receiveMsg);
    }

    /// <summary>
    /// 关闭连接
    /// </summary>
    public void Close()
    {
        // In any other state, such as CONNECTING, the client is neither disconnected nor cleared.
        if (m_pClient != null && netWorkState == NetWorkState.CONNECTED)
        {
            m_pClient.disconnect();
            m_pClient = null;
        }
    }
	
	public void ClearRequestQueue()
	{
		
	}
}
