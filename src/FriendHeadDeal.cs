using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The friends who reached a stage, shown on its node (prefab "FriendStageHead"): one head per
/// slot, the slots left over hidden.
/// </summary>
public class FriendHeadDeal : MonoBehaviour
{
    public List<FriendHeadStageInfo> m_Heads = new List<FriendHeadStageInfo>();

    public int m_LevelID;

    public void SetFriendInfoDeal(List<Friend> friends, int levelID)
    {
        m_LevelID = levelID;
        for (int i = 0; i < m_Heads.Count; i++)
        {
            bool show = i < friends.Count;
            m_Heads[i].gameObject.SetActive(show);
            if (show)
            {
                m_Heads[i].SetFriend(friends[i]);
            }
        }
    }
}
