/*
 * Feeds quests into an NGUI UIWrapContent list that has two tabs. Init splits TaskDataManager's
 * current list by TaskData.Type (type 2 into one tab, every other type into the other), lights
 * each tab's badge on TaskPanelController when it holds a quest with State 1, sorts the chosen tab
 * and sets the wrap index range. Refresh rebuilds the data, returns the scroll view to y 0 and
 * rewraps the rows, and OnEnable does this on each enable after the first. OnTaskInitaliszeItem
 * turns each row's realIndex into a quest index.
 */
using UnityEngine;
using System.Collections.Generic;
public class TaskScrollWarpController : MonoBehaviour {
	public UIWrapContent m_WrapContent;
    public UIScrollView m_scrollView;
	/// <summary>
	/// Stays true until the first OnEnable, so the enable straight after Awake does not repeat the
	/// Init that Awake already ran.
	/// </summary>
	private bool m_bFristRefresh = true;
    /// <summary>
    /// Remembers the last tab so the parameterless Refresh rebuilds the same one.
    /// </summary>
    private int taskTypeTemp=-1;
   
    List<Quest> m_currentTask;
	void Start () 
	{
        
		
	}
	
	void Awake()
    {
        // Picks the starting tab, then hides the badge of the tab that is now shown.
        if (PublicTools.IsSystemOpenSpecialDeal (34))
        {
            Init(2);
            TaskPanelController.Instance.m_oneNew.SetActive(false);
        }
        else
        {
            Init(1);
            TaskPanelController.Instance.m_twoNew.SetActive(false);
        }
        // Rows are filled through this handler whenever the wrap content places them.
        m_WrapContent.onInitializeItem = OnTaskInitaliszeItem;
    }

    public void Init(int taskType)
    {
        // Both badges are cleared first so a tab with no State 1 quests loses its badge.
        TaskPanelController.Instance.m_oneNew.SetActive(false);
        TaskPanelController.Instance.m_twoNew.SetActive(false);
        for (int i = 0; i < TaskPanelController.Instance.m_TaskModelList.Count; i++)
        {
            // Each task model needs a child named "Node", which is hidden on every Init.
            TaskPanelController.Instance.m_TaskModelList[i].transform.FindChild("Node").gameObject.SetActive(false);
        }
        taskTypeTemp = taskType;
        m_currentTask = new List<Quest>();
        List<Quest> temp = TaskDataManager.GetInstance().m_currentTaskList;
        List<Quest> first = new List<Quest>();
        List<Quest> second = new List<Quest>();
        bool  isFirstNew = false;
        bool isSecondNew = false;
        //分表
        for (int i = 0; i < temp.Count;++i )
        {
            // Only type 2 goes to the first tab; every other type goes to the second.
            if (temp[i].TaskData.Type == 2)
            {
                first.Add(temp[i]);
                if (temp[i].State==1)
                {
                    isFirstNew = true;
                }
            }
            else
            {
                second.Add(temp[i]);
                if (temp[i].State==1)
                {
                    isSecondNew  = true;
                }
            }
        }
        if (isFirstNew)
        {
            TaskPanelController.Instance.m_oneNew.SetActive(true);
        }
        if (isSecondNew )
        {
            TaskPanelController.Instance.m_twoNew.SetActive(true);
        }
        if (taskType == 2)
        {
            m_currentTask = first;
        }
        else
        {
            m_currentTask = second;
        }

        TaskSort();
        // Rows count downward from 0, so 5 quests give minIndex -4 and maxIndex 0.
        m_WrapContent.minIndex = -m_currentTask.Count + 1;
        m_WrapContent.maxIndex = 0;
    }

    private void TaskSort()
    {
        // Higher State first; equal States fall back to smaller QuestId, so State 2 rows come
        // before State 1.
        m_currentTask.Sort(delegate(Quest x,Quest y)
        {
            if (y.State==x.State)
            {
                return x.QuestId - y.QuestId;
            }
            return y.State - x.State;
        });
    }

	public void Refresh()
	{
        Init(taskTypeTemp);
		// Moving by minus the current local y brings the scroll view back to y 0, and
		// DisableSpring stops any spring that would pull it elsewhere.
		m_scrollView.MoveRelative(new Vector3(0f, -m_scrollView.transform.localPosition.y, 0f));
		m_scrollView.DisableSpring();
		// Ensure that everything is sorted
		    m_WrapContent.SortBasedOnScrollMovement();
		// And wrap all elements
		    m_WrapContent.WrapContent();	
	}
    public void Refresh(int typeTask)
    {
        Init(typeTask);
       m_scrollView.MoveRelative(new Vector3(0f, -m_scrollView.transform.localPosition.y, 0f));
        m_scrollView.DisableSpring();
        // This overload also zeroes momentum, so the list does not keep drifting after switching
        // tabs.
        m_scrollView.currentMomentum = Vector2.zero;
        // Ensure that everything is sorted
        m_WrapContent.SortBasedOnScrollMovement();
        // And wrap all elements
        m_WrapContent.WrapContent();

    }
	void OnEnable()
	{
		// Skipped only on the first enable; every later enable reloads the current tab.
		if(!m_bFristRefresh)
			Refresh();
		m_bFristRefresh = false;
	}
	
	void OnTaskInitaliszeItem(GameObject go, int wrapIndex, int realIndex)
	{
        // maxIndex is 0, so realIndex -3 gives row 3; a positive realIndex gives a negative index
        // and the row is left untouched.
        int trueIndex = m_WrapContent.maxIndex - realIndex;
        if (trueIndex<0)
        {
            return;
        }
        // A row past the last task is hidden; a row with a task is shown again.
        go.SetActive(trueIndex < m_currentTask.Count);
        if (trueIndex < m_currentTask.Count)
        {
            go.GetComponent<TaskModelController>().Refresh(m_currentTask[trueIndex]);
            return;
        }
	
	}
}
