/*
 * Fills the server picker. The two most recently used servers go into their fixed nodes. One node
 * per entry in the server manager's list is created under the grid, and the grid is then
 * repositioned to lay them out.
 */
using UnityEngine;
using System.Collections.Generic;

public class SelectServerController : MonoBehaviour {
	// 最近登录服节点0
	public ServerDataNode m_LastServerID1;
	
	// 最近登录服节点1
	public ServerDataNode m_LastServerID2;
	
	// 服务器节点容器对象--ScrollView
	public GameObject m_GridParent;	

	// 选服信息列表
	public List<ServerData> m_ServerDataList;

	void Start () 
	{
		int lastServerID1 = GameConfig.GetInstance().LastServerID1;
		ServerData serverData1 = ServerDataManager.GetInstance().GetServerDataByID(lastServerID1);
		m_LastServerID1.Refresh(serverData1);
		
		int lastServerID2 = GameConfig.GetInstance().LastServerID2;
		ServerData serverData2 = ServerDataManager.GetInstance().GetServerDataByID(lastServerID2);
		m_LastServerID2.Refresh(serverData2);

		// 设置选服列表
		m_ServerDataList = ServerDataManager.GetInstance().ServerDataList;
		for( int i = 0; i < m_ServerDataList.Count; i++)
		{
			GameObject prefab = GetLuaBehaviour.LuaInstance.GetGameObject("ServerInfo");
			GameObject go = PublicTools.NewGameObject(prefab, Vector3.zero, m_GridParent);
			ServerDataNode component = go.GetComponent<ServerDataNode>();			
			component.Refresh(m_ServerDataList[i]);
		}
		// Reposition runs once after every node exists, so the grid arranges them together.
		m_GridParent.GetComponent<UIGrid>().Reposition();
	}
	
	public void OnClose()
	{
		// Only hides the picker; a selected server reaches LoginController through ServerDataNode.
		this.gameObject.SetActive (false);
	}
}
