/*
 * Shows one tab out of several. Start disables the monster-collect collider when
 * CollectionDataManager reports IsFriend, hooks each button to OnButtonClick and shows the tab at
 * m_ActiveIndex.
 */
using UnityEngine;
using System.Collections.Generic;

public class TabController : MonoBehaviour 
{
	public List<GameObject> m_ButtonList	= new List<GameObject>();
	public List<GameObject> m_NormalState	= new List<GameObject>();
	public List<GameObject> m_SelectState	= new List<GameObject>();
	public List<GameObject> m_TabWindow		= new List<GameObject>();

	public int				m_ActiveIndex	= 0;

    public GameObject m_MonsterCollect;

	
	void Start()
	{
        m_MonsterCollect.GetComponent<BoxCollider>().enabled = !CollectionDataManager.GetInstance().IsFriend;

		for(int i = 0; i < m_ButtonList.Count; ++i)
		{
			UIEventListener.Get(m_ButtonList[i]).onClick = OnButtonClick;
		}

		ActiveWindow();
	}
	
	public void OnButtonClick(GameObject obj)
	{
		for(int i = 0; i < m_ButtonList.Count; ++i)
		{
			// Buttons are matched by GetHashCode; an object not in the list leaves m_ActiveIndex
			// unchanged.
			if(m_ButtonList[i].GetHashCode() == obj.GetHashCode())
			{
				m_ActiveIndex = i;
				break;
			}
		}
		ActiveWindow();
	}

	public void ActiveWindow()
	{
		// The three state lists are matched to the buttons by index, so each must be at least as
		// long as m_ButtonList.
		for(int i = 0; i < m_ButtonList.Count; ++i)
		{
			m_SelectState[i].SetActive(false);
			m_TabWindow[i].SetActive(false);
			m_NormalState[i].SetActive(true);
		}

		m_NormalState[m_ActiveIndex].SetActive(false);
		m_SelectState[m_ActiveIndex].SetActive(true);
		m_TabWindow[m_ActiveIndex].SetActive(true);
	}
	
	
	public void onReturnButtonClick()
	{
        NetManager.VersionReq.SendRequestVersionWithScene();
    }
}
