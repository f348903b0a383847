/*
 * Connects NGUI UIWrapContent item initialization to m_DataList, filling recycled items with data
 * in reverse order.
 */
using System.Collections.Generic;
using UnityEngine;

public class ScrollViewWarpController : MonoBehaviour
{
    public UIWrapContent m_WrapContent;
    public List<int> m_DataList = new List<int>();

    private void Awake()
    {
        m_WrapContent.onInitializeItem = OnInitaliszeItem;
    }

    private void Start()
    {

    }

    private void Update()
    {

    }

    private void OnInitaliszeItem(GameObject go, int wrapIndex, int realIndex)
    {
        // The index counts back from maxIndex, e.g. maxIndex 9 and realIndex 2 select
        // m_DataList[7].
        int curDataIndex = m_WrapContent.maxIndex - realIndex;
        // When the index is past the end of the list, the item is left showing its previous
        // content.
        if (curDataIndex < m_DataList.Count)
        {
            int curData = m_DataList[curDataIndex];
            go.GetComponent<ScrollItem>().Refresh(curData);
        }
    }
}
