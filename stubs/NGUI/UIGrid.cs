// Stand-in for NGUI's UIGrid (lays out its children in rows/columns of cellWidth x cellHeight) and
// UIWrapContent (a list of a few item objects that are re-used as the scroll view moves, each re-use
// reported through onInitializeItem). Layout is done on the children's real local positions.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIGrid : UIWidgetContainer
{
    public delegate void OnReposition();

    public enum Arrangement { Horizontal, Vertical, CellSnap }

    public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }

    public Arrangement arrangement = Arrangement.Horizontal;
    public Sorting sorting = Sorting.None;
    public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
    /// <summary>Cells per row (Horizontal) or column (Vertical); 0 = one unbroken line.</summary>
    public int maxPerLine = 0;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    /// <summary>Inactive children take no cell (the screens rely on hidden children leaving no gap).</summary>
    public bool hideInactive = true;
    public OnReposition onReposition;
    public System.Comparison<Transform> onCustomSort;

    protected bool mReposition = false;


    protected virtual void Start()
    {
        Reposition();
    }

    protected virtual void Update()
    {
        if (mReposition) Reposition();
    }

    /// <summary>The children that take a cell, in layout order.</summary>
    public List<Transform> GetChildList()
    {
        Transform myTrans = transform;
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < myTrans.childCount; ++i)
        {
            Transform t = myTrans.GetChild(i);
            if (!hideInactive || (t != null && t.gameObject.activeSelf)) list.Add(t);
        }
        if (sorting != Sorting.None && arrangement != Arrangement.CellSnap)
        {
            if (sorting == Sorting.Alphabetic) list = list.OrderBy(t => t.name, System.StringComparer.Ordinal).ToList();
            else if (sorting == Sorting.Horizontal) list = list.OrderBy(t => t.localPosition.x).ToList();
            else if (sorting == Sorting.Vertical) list = list.OrderByDescending(t => t.localPosition.y).ToList();
            else if (onCustomSort != null) list.Sort(onCustomSort);
        }
        return list;
    }

    public void AddChild(Transform trans)
    {
        AddChild(trans, true);
    }

    /// <summary>Makes trans a child of the grid and lays the grid out again.</summary>
    public void AddChild(Transform trans, bool sort)
    {
        if (trans == null) return;
        trans.parent = transform;
        ResetPosition(GetChildList());
    }

    /// <summary>Lays out the children other than t; false when t is not one of them.</summary>
    public bool RemoveChild(Transform t)
    {
        List<Transform> list = GetChildList();
        if (list.Remove(t))
        {
            ResetPosition(list);
            return true;
        }
        return false;
    }

    /// <summary>Lays the children out now and calls onReposition.</summary>
    public virtual void Reposition()
    {
        mReposition = false;
        ResetPosition(GetChildList());
        if (onReposition != null) onReposition();
    }

    protected void ResetPosition(List<Transform> list)
    {
        mReposition = false;
        int x = 0, y = 0, maxX = 0, maxY = 0;
        foreach (Transform t in list)
        {
            Vector3 pos = t.localPosition;
            float depth = pos.z;
            if (arrangement == Arrangement.CellSnap)
            {
                if (cellWidth > 0) pos.x = Mathf.Round(pos.x / cellWidth) * cellWidth;
                if (cellHeight > 0) pos.y = Mathf.Round(pos.y / cellHeight) * cellHeight;
            }
            else if (arrangement == Arrangement.Horizontal)
            {
                pos = new Vector3(cellWidth * x, -cellHeight * y, depth);
            }
            else
            {
                pos = new Vector3(cellWidth * y, -cellHeight * x, depth);
            }
            t.localPosition = pos;
            maxX = Mathf.Max(maxX, x);
            maxY = Mathf.Max(maxY, y);
            if (++x >= maxPerLine && maxPerLine > 0)
            {
                x = 0;
                ++y;
            }
        }

        // The grid starts at its top-left cell; another pivot shifts the whole block onto it.
        if (pivot != UIWidget.Pivot.TopLeft && arrangement != Arrangement.CellSnap)
        {
            Vector2 po = NGUITools.GetPivotOffset(pivot);
            float fx, fy;
            if (arrangement == Arrangement.Horizontal)
            {
                fx = Mathf.Lerp(0f, maxX * cellWidth, po.x);
                fy = Mathf.Lerp(-maxY * cellHeight, 0f, po.y);
            }
            else
            {
                fx = Mathf.Lerp(0f, maxY * cellWidth, po.x);
                fy = Mathf.Lerp(-maxX * cellHeight, 0f, po.y);
            }
            foreach (Transform t in list)
            {
                Vector3 pos = t.localPosition;
                pos.x -= fx;
                pos.y -= fy;
                t.localPosition = pos;
            }
        }
    }
}

public class UIWrapContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);

    /// <summary>Distance between two items along the scroll direction.</summary>
    public int itemSize = 100;
    /// <summary>Range of real indices items may take; equal values mean no limit.</summary>
    public int minIndex = 0;
    public int maxIndex = 0;
    public OnInitializeItem onInitializeItem;

    protected UIScrollView mScroll;
    protected UIPanel mPanel;
    protected bool mHorizontal = false;
    protected bool mFirstTime = true;
    protected List<Transform> mChildren = new List<Transform>();

    protected virtual void Start()
    {
        SortBasedOnScrollMovement();
        WrapContent();
        if (mPanel != null) mPanel.onClipMove = OnMove;
        mFirstTime = false;
    }

    protected virtual void OnMove(UIPanel panel)
    {
        WrapContent();
    }

    /// <summary>Orders the items by position along the scroll direction, lines them up from 0 and initialises each.</summary>
    public void SortBasedOnScrollMovement()
    {
        if (!CacheScrollView()) return;
        mChildren.Clear();
        for (int i = 0; i < transform.childCount; ++i) mChildren.Add(transform.GetChild(i));
        if (mHorizontal) mChildren = mChildren.OrderBy(t => t.localPosition.x).ToList();
        else mChildren = mChildren.OrderByDescending(t => t.localPosition.y).ToList();
        ResetChildPositions();
    }

    protected bool CacheScrollView()
    {
        mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
        mScroll = mPanel != null ? mPanel.GetComponent<UIScrollView>() : null;
        if (mScroll == null) return false;
        if (mScroll.movement == UIScrollView.Movement.Horizontal) mHorizontal = true;
        else if (mScroll.movement == UIScrollView.Movement.Vertical) mHorizontal = false;
        else return false;
        return true;
    }

    private void ResetChildPositions()
    {
        for (int i = 0; i < mChildren.Count; ++i)
        {
            Transform t = mChildren[i];
            t.localPosition = mHorizontal ? new Vector3(i * itemSize, 0f, 0f) : new Vector3(0f, -i * itemSize, 0f);
            UpdateItem(t, i);
        }
    }

    /// <summary>
    /// Moves each item that has left the visible stretch by the whole list's length to its other end (when
    /// the real index it gets there lies within minIndex..maxIndex) and initialises it for that index.
    /// </summary>
    public void WrapContent()
    {
        if (mScroll == null && !CacheScrollView()) return;
        if (mChildren.Count == 0) return;
        float extents = itemSize * mChildren.Count * 0.5f;
        float ext2 = extents * 2f;
        Vector2 cc = mPanel.clipCenter;
        Vector3 center = transform.InverseTransformPoint(mPanel.transform.TransformPoint(new Vector3(cc.x, cc.y, 0f)));

        for (int i = 0; i < mChildren.Count; ++i)
        {
            Transform t = mChildren[i];
            if (t == null) continue;
            float distance = mHorizontal ? t.localPosition.x - center.x : t.localPosition.y - center.y;
            float shift = 0f;
            if (distance < -extents) shift = ext2;
            else if (distance > extents) shift = -ext2;

            if (shift != 0f)
            {
                Vector3 pos = t.localPosition;
                if (mHorizontal) pos.x += shift;
                else pos.y += shift;
                int realIndex = Mathf.RoundToInt((mHorizontal ? pos.x : pos.y) / itemSize);
                if (minIndex == maxIndex || (minIndex <= realIndex && realIndex <= maxIndex))
                {
                    t.localPosition = pos;
                    UpdateItem(t, i);
                }
            }
            else if (mFirstTime)
            {
                UpdateItem(t, i);
            }
        }
    }

    protected virtual void UpdateItem(Transform item, int index)
    {
        if (onInitializeItem == null) return;
        int realIndex = (mScroll.movement == UIScrollView.Movement.Vertical)
            ? Mathf.RoundToInt(item.localPosition.y / itemSize)
            : Mathf.RoundToInt(item.localPosition.x / itemSize);
        onInitializeItem(item.gameObject, index, realIndex);
    }
}
