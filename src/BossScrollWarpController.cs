using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A wrapped list of the boss screen: the boss ranking (BossEveryInfo rows) or the reward ranges
/// (BossRewardEveryInfo rows; the boss screen fills m_RewardList from the boss reward rows).
/// </summary>
public class BossScrollWarpController : MonoBehaviour
{
    public UIWrapContent m_WrapContent;
    public List<BossReward> m_RewardList = new List<BossReward>();

    private List<RankBase> m_RankList;

    public void setBossRankWrapContent(List<RankBase> ranks)
    {
        m_RankList = ranks ?? new List<RankBase>();
        Show(m_RankList.Count, OnInitRankItem);
    }

    public void setWrapContent()
    {
        m_RankList = null;
        Show(m_RewardList.Count, OnInitRewardItem);
    }

    public void clearList()
    {
        m_RankList = null;
        m_WrapContent.onInitializeItem = null;
        for (int i = 0; i < m_WrapContent.transform.childCount; i++)
        {
            m_WrapContent.transform.GetChild(i).gameObject.SetActive(false);
        }
    }

    void Show(int count, UIWrapContent.OnInitializeItem init)
    {
        m_WrapContent.onInitializeItem = init;
        // Rows count down from 0, as the wrap content numbers a list growing downwards.
        m_WrapContent.maxIndex = 0;
        m_WrapContent.minIndex = -(count - 1);
        for (int i = 0; i < m_WrapContent.transform.childCount; i++)
        {
            m_WrapContent.transform.GetChild(i).gameObject.SetActive(i < count);
        }
        m_WrapContent.SortBasedOnScrollMovement();
        m_WrapContent.WrapContent();
    }

    void OnInitRankItem(GameObject go, int wrapIndex, int realIndex)
    {
        int index = -realIndex;
        if (m_RankList != null && index >= 0 && index < m_RankList.Count)
        {
            go.GetComponent<BossEveryInfo>().setEndLessEveryInfo(m_RankList[index], index, m_RankList.Count - 1);
        }
    }

    void OnInitRewardItem(GameObject go, int wrapIndex, int realIndex)
    {
        int index = -realIndex;
        if (index >= 0 && index < m_RewardList.Count)
        {
            go.GetComponent<BossRewardEveryInfo>().setRewardShowValue(m_RewardList[index], index, m_RewardList.Count - 1);
        }
    }
}
