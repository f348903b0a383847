/*
 * Displays a server's name and state icon. When clicked, and if click handling is enabled, it
 * pushes its server to the login screen as the new selection.
 */
using UnityEngine;

public class ServerDataNode : MonoBehaviour {
	// 服务器名称
	public UILabel m_ServerName;

	// 服务器状态
	public UISprite m_ServerState;

	// 需要点击自身刷新
	public bool	m_OnClickSelf = true;

	// 服务器信息
	private ServerData 	m_ServerData;
	
	void Start () {
	}

	/// <summary>
	/// Clears old values so that a null server leaves the node blank.
	/// </summary>
	void Reset()
	{
		m_ServerName.text = string.Empty;	
		m_ServerState.gameObject.SetActive (false);
	}

	public void Refresh(ServerData serverData)
	{
		Reset ();

		// 记录数据
		m_ServerData = serverData;

		// 刷新界面
		UpdateInfo ();
	}

	void UpdateInfo()
	{
		if (m_ServerData == null)	return;

		// 服务器名称
		m_ServerName.text = m_ServerData.Name;	

		// 服务器状态
		if (m_ServerData.State == ServerState.Hot) {
			// Hot, maintenance and all other states each get their own sprite.
			m_ServerState.spriteName = "Login_6";
		} else if (m_ServerData.State == ServerState.Maintain) {
			m_ServerState.spriteName = "Login_8";
		} else {
			m_ServerState.spriteName = "Login_7";
		}		
		m_ServerState.gameObject.SetActive (true);
	}

	void OnClick()
	{
		if (m_OnClickSelf && m_ServerData != null)
		{
			// A server in maintenance cannot be chosen, so the click is ignored.
			if(m_ServerData.State != ServerState.Maintain){
				LoginController.Instance.Refresh(m_ServerData);
			}
		}
	}
}
