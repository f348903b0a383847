/*
 * Sort buttons for the soldier list that behave as a radio group through a static list of enabled
 * buttons. A click makes this button the only active one and passes its base and mode to
 * soldierSortCallback. SetActive(true) flips the mode every time, so clicking the active button
 * again reverses the direction. Deactivating resets the mode to Descending. UpdateSortModeTag
 * shows the check mark and points the arrow to match.
 */
using UnityEngine;
using System.Collections.Generic;

public class SoldierSortButton : MonoBehaviour
{
    // 静态变量列表
    public static List<SoldierSortButton> list = new List<SoldierSortButton>();

    public delegate void SoldierSortDelegate(SoldierSortBase sortBase, SortMode sortMode);

    public UISprite sortModeTag;
    public UISprite checkMark;
    public bool startActive = false;

    public SortMode sortMode;
    public SoldierSortBase sortBase = SoldierSortBase.ID;
    public SoldierSortDelegate soldierSortCallback = null;

    private bool m_active = false;

    // Use this for initialization
    void Start()
    {
        // With startActive true, the serialized sortMode is flipped once here; with false it is
        // forced to Descending.
        SetActive(startActive);
    }

    // Update is called once per frame
    void Update()
    {
    }

    void OnEnable()
    {
        list.Add(this);
    }

    void OnDisable()
    {
        list.Remove(this);
    }

    public void OnClick()
    {
        // 激活当前按钮，取消之前激活的按钮
        for (int i = 0; i < list.Count; ++i)
        {
            // The clicked button receives SetActive(true) and so flips its mode. For example, an
            // active button sorting Descending switches to Ascending when clicked again.
            list[i].SetActive(list[i] == this);
        }

        if (null != soldierSortCallback)
        {
            // 按某方式排序
            soldierSortCallback(sortBase, sortMode);
        }
    }

    // 激活按钮，切换排序方式
    public void SetActive(bool active)
    {
        // 激活的按钮，切换排序方式
        if (active)
        {
            // An inactive button always holds Descending, so its first click gives Ascending.
            if (sortMode == SortMode.Ascending)
            {
                sortMode = SortMode.Descending;
            }
            else
            {
                sortMode = SortMode.Ascending;
            }
        }

        // 取消按钮激活状态时，将排序方式改为默认排序方式
        m_active = active;
        if (!m_active)
        {
            sortMode = SortMode.Descending;
        }

        UpdateSortModeTag();
    }

    public bool GetActiveState()
    {
        return m_active;
    }

    //获取已经激活的按钮
    public SoldierSortButton GetActiveButton()
    {
        // Searches the shared static list and returns the first active button, or null if none is
        // active.
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].GetActiveState())
            {
                return list[i];
            }
        }
        return null;
    }

    // 更新排序方式标签
    public void UpdateSortModeTag()
    {
        checkMark.gameObject.SetActive(m_active);

        // Ascending leaves the arrow as drawn and Descending flips it vertically; inactive buttons
        // always show the unflipped second arrow sprite.
        if (m_active)
        {
            if (sortMode == SortMode.Ascending)
            {
                sortModeTag.flip = UIBasicSprite.Flip.Nothing;
            }
            else
            {
                sortModeTag.flip = UIBasicSprite.Flip.Vertically;
            }
        }
        else
        {
            sortModeTag.flip = UIBasicSprite.Flip.Nothing;
        }

        // 更新按钮高亮状态
        if (m_active)
        {
            sortModeTag.spriteName = "Barrack_arrow_01";
        }
        else
        {
            sortModeTag.spriteName = "Barrack_arrow_02";
        }
    }
}
