using System.Collections.Generic;

/// <summary>
/// The collection album being shown (the player's own or a friend's), built from the lists the
/// collection reply stored in PlayerDataManager: the state of each soldier group by group id.
/// </summary>
public class CollectionDataManager
{
    private static CollectionDataManager s_Instance;

    private Dictionary<int, CollectSoldierGroupData> m_GroupData = new Dictionary<int, CollectSoldierGroupData>();

    /// <summary>
    /// True while the album is a friend's (its rewards cannot be taken).
    /// </summary>
    public bool IsFriend { get; private set; }

    public static CollectionDataManager GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new CollectionDataManager();
        }
        return s_Instance;
    }

    public static void ResetInstance()
    {
        s_Instance = null;
    }

    /// <summary>
    /// Rebuilds the album from PlayerDataManager's group list: every group listed there has had its
    /// reward taken.
    /// </summary>
    public void Init(bool isFriend)
    {
        IsFriend = isFriend;
        m_GroupData.Clear();
        List<CollectionGroupData> groups = PlayerDataManager.GetInstance().CollectionGroupDataList.Value;
        if (groups == null)
        {
            return;
        }
        for (int i = 0; i < groups.Count; i++)
        {
            CollectSoldierGroupData data = new CollectSoldierGroupData();
            data.IsGetReward = true;
            m_GroupData[groups[i].GroupId] = data;
        }
    }

    /// <summary>
    /// Null for a group the album does not hold.
    /// </summary>
    public CollectSoldierGroupData GetSoldierGroupData(int groupId)
    {
        CollectSoldierGroupData data;
        m_GroupData.TryGetValue(groupId, out data);
        return data;
    }
}
