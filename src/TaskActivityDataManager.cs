/*
 * Keeps the activity list and per-group task states that the activity screens read. InitData loads
 * and sorts the open activities and marks which ones show a "new" icon. DetailedActivityInfo and
 * ComPleteDeal build the task states for one group from the finished and current mission lists.
 * ComPlete moves a task from current to finished. ComPleteDeal reads the mission list captured by
 * InitData, so InitData must run first.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using SimpleJson;
/// <summary>
/// ActivityDataManager
/// </summary>
public class TaskActivityDataManager
{
    
    /// <summary>
    /// Open activities sorted by ShowId; the wrap list shows them in this order.
    /// </summary>
    public List<ActivityEventData> m_acpData=new List<ActivityEventData>();


    public List<TaskDB> m_activityData =new List<TaskDB>();
    /// <summary>
    /// Stays -1 until ComPlete records an id.
    /// </summary>
    public int activityCompleteId = -1;


    public ModuleDataList<int> FinishedTemp = new ModuleDataList<int>();
    public ModuleDataList<TaskData> CurMissionTemp=new ModuleDataList<TaskData>();

    /// <summary>
    /// False until the first DetailedActivityInfo call.
    /// </summary>
    public bool isNotFrist = false;
    
    private static TaskActivityDataManager instance=null;
    /// <summary>
    /// Created lazily on the first call and shared after that.
    /// </summary>
    public static TaskActivityDataManager GetInstance()
    {
        if (instance==null)
        {
            instance=new TaskActivityDataManager();
        }
        return instance;
    }

    public void InitData()
    {
        m_acpData  = SQLiteDataManager.GetInstance().GetETypeList(PlayerDataManager.GetInstance().OpenActivityData.Value);
        m_acpData.Sort(delegate (ActivityEventData x,ActivityEventData y) {  
			
			// Ascending by ShowId: x.ShowId 3 and y.ShowId 1 give 2, so 1 sorts first.
			return x.ShowId-y.ShowId;  
		}  ); 
        CurMissionTemp=PlayerDataManager.GetInstance().CurMissionData;
        for (int i=0;i<m_acpData.Count;i++)
        {
            m_acpData[i].IsNotShowNew = false;
            for (int j=0;j<CurMissionTemp.Value.Count;j++)
            {
                int mGroupId = SQLiteDataManager.GetInstance().GetActivityTaskDB(CurMissionTemp.Value[j].id).MGroup;
                // An activity shows "new" when any current mission in its group has status 1.
                if (m_acpData[i].MGroup == mGroupId && CurMissionTemp.Value[j].status == 1)
                {
                    m_acpData[i].IsNotShowNew = true;
                    break;
                }
            }
			
        }
        // Lets the lobby refresh now that the flags are set.
        LobbyController.instince.UpdateActivityState ();
    }
    public void DetailedActivityInfo(int groupId)
    {
        for (int i=0;i<m_acpData.Count;i++)
        {
            if (m_acpData[i].MGroup == groupId)
            {
                // On the first call only, group 305 keeps its "new" flag; later calls clear it
                // like any other group.
                if (groupId == 305 && 
                    !isNotFrist)
                {
                    continue;
                }
                m_acpData[i].IsNotShowNew = false;
            }
        }
        isNotFrist = true;
        ComPleteDeal(groupId);
    }
    /// <summary>
    /// Rebuilds m_activityData for one group. Finished ids get state 2. A matching current mission
    /// then overrides state and progress, so the current list wins when an id is in both.
    /// </summary>
    public void ComPleteDeal(int groupId)
    {
        
        FinishedTemp = PlayerDataManager.GetInstance().FinishedData;
        m_activityData =  SQLiteDataManager.GetInstance().GetActivityInfo(groupId);
        for (int i=0;i<m_activityData.Count;i++)
        {
            //判断是否领取
            for (int j=0;j<FinishedTemp.Value.Count;j++)
            {
                if (FinishedTemp.Value[j] == m_activityData[i].Id)
                {
                    m_activityData[i].state = 2;
                    break;
                }	
            }
            // 判断对应的任务状态
            for (int k=0;k<CurMissionTemp.Value.Count;k++)
            {
                if (CurMissionTemp.Value[k].id == m_activityData[i].Id)
                {
                    m_activityData[i].state = CurMissionTemp.Value[k].status;
                    m_activityData[i].Progress = CurMissionTemp.Value[k].progress;
                    break;
                }
            }
            
        }
    }
    public void ComPlete(int activityId)
    {
        TaskDB  dataDb = SQLiteDataManager.GetInstance().GetActivityTaskDB(activityId);
        activityCompleteId = activityId;
        // The finished list is changed in place; m_activityData is not updated until ComPleteDeal
        // runs again.
        PlayerDataManager.GetInstance().FinishedData.Value.Add(activityId);
        
        ModuleDataList<TaskData> curTemp = PlayerDataManager.GetInstance().CurMissionData;
        for (int i=0;i<curTemp.Value.Count;i++)
        {
            if (curTemp.Value[i].id == activityId)
            {
                curTemp.Value.Remove(curTemp.Value[i]);
                // Only the first mission with this id is removed.
                return;
            }	
			
			
        }
    }
}
