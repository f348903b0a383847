/*
 * Feeds TaskActivityDataManager.m_acpData into a wrapping scroll list. Each item index maps to an
 * activity that TaskLeftEveryInfo draws. Refresh hides every item, reloads the list, scrolls back
 * to the top and rewraps.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// 活动列表滚动界面
/// </summary>
public class TaskActivityWarpController : MonoBehaviour {

	public UIWrapContent m_WrapContent;
	public UIScrollView m_scrollView;
	private List<ActivityEventData> m_activityData;

	void Awake()
	{
	m_WrapContent.onInitializeItem=OnTaskInitaliszeItem;
	Init();
	}
	
	//初始化数据
	public void Init()
	{
        m_activityData = TaskActivityDataManager.GetInstance().m_acpData;
        // Indices run from -(Count-1) to 0; five activities give -4..0.
        m_WrapContent.minIndex = -m_activityData.Count+1;
		m_WrapContent.maxIndex = 0;
	}
	
	//刷新界面显示
	public void Refresh()
	{
		for (int i = 0; i < m_WrapContent.transform.childCount; ++i)
		{
			//隐藏子物体
			GameObject gb = m_WrapContent.transform.GetChild(i).FindChild("Node").gameObject;
			gb.SetActive(false);
			m_WrapContent.transform.GetChild(i).gameObject.SetActive(false);
		}
		
		Init();
		// Undoes the panel's y offset, bringing the list back to the top.
		m_scrollView.MoveRelative(new Vector3(0,-m_scrollView.transform.localPosition.y, 0));
		m_WrapContent.SortBasedOnScrollMovement();
		m_WrapContent.WrapContent();
	}
	
	private bool m_bFristRefresh = true;
	/// <summary>
	/// Skips the first enable because Awake already ran Init; each later enable refreshes.
	/// </summary>
	void OnEnable()
	{
		if (m_bFristRefresh == false)
		{
			Refresh();
		}
		m_bFristRefresh = false;	
	}

	void OnTaskInitaliszeItem(GameObject go,int wrapIndex,int realIndex)
	{
        // With maxIndex 0 this is -realIndex, so realIndex -2 shows activity 2. Out-of-range items
        // are left as they are.
        int index = m_WrapContent.maxIndex - realIndex;
		if (index <0)
			return;
		if (index < m_activityData.Count)
		{
			go.GetComponent<TaskLeftEveryInfo>().Refresh( m_activityData[index]);
			return;
		}
	}
}
