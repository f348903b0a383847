// Stand-in for NGUI's panels and scrolling: UIPanel (alpha, depth, clip region and clipOffset), UIScrollView
// (moving the content by drags, wheel scroll and momentum), SpringPanel (springs a panel to a position),
// UIDragScrollView, UICenterOnChild (its settings only), UIDrawCall, UIDragCamera and UIDraggableCamera. Positions are the
// transforms' real state; nothing is drawn or clipped.
using UnityEngine;

public class UIPanel : UIRect
{
    public delegate void OnClippingMoved(UIPanel panel);

    /// <summary>Called when clipOffset changes (the panel scrolled).</summary>
    public OnClippingMoved onClipMove;

    private float mAlpha = 1f;
    private int mDepth = 0;
    private Vector2 mClipOffset = Vector2.zero;
    private Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);

    public override float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    /// <summary>Offset of the clip region, moved opposite to the panel's position when content scrolls.</summary>
    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set
        {
            if (mClipOffset.x == value.x && mClipOffset.y == value.y) return;
            mClipOffset = value;
            if (onClipMove != null) onClipMove(this);
        }
    }

    /// <summary>Centre of the visible region in the panel's local space.</summary>
    public Vector2 clipCenter
    {
        get { return new Vector2(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y); }
    }
}

public class UIDrawCall : MonoBehaviour
{
    public delegate void OnRenderCallback(Material mat);

    public OnRenderCallback onRender;
}

public class UIScrollView : MonoBehaviour
{
    public enum Movement { Horizontal, Vertical, Unrestricted, Custom }

    public delegate void OnDragNotification();

    public Movement movement = Movement.Horizontal;
    public Vector2 customMovement = new Vector2(1f, 0f);
    public float momentumAmount = 35f;
    public float dampenStrength = 9f;
    public float scrollWheelFactor = 0.25f;

    public OnDragNotification onDragStarted;
    public OnDragNotification onDragFinished;

    private UIPanel mPanel;
    private Vector3 mMomentum = Vector3.zero;
    private float mScroll = 0f;
    private bool mPressed = false;
    private bool mDragStarted = false;
    private bool mStartKept = false;
    private Vector3 mStartPos;
    private Vector2 mStartClip;

    public UIPanel panel
    {
        get
        {
            if (mPanel == null)
            {
                mPanel = GetComponent<UIPanel>();
                if (mPanel == null) mPanel = gameObject.AddComponent<UIPanel>();
            }
            return mPanel;
        }
    }


    /// <summary>Speed the content keeps moving with after a drag or scroll (per 1/60 s).</summary>
    public Vector3 currentMomentum
    {
        get { return mMomentum; }
        set { mMomentum = value; }
    }

    void Awake()
    {
        KeepStart();
    }

    private void KeepStart()
    {
        if (mStartKept) return;
        mStartKept = true;
        mStartPos = transform.localPosition;
        mStartClip = panel.clipOffset;
    }

    /// <summary>Moves the content by relative; the clip offset moves the other way so the view follows it.</summary>
    public void MoveRelative(Vector3 relative)
    {
        KeepStart();
        transform.localPosition += relative;
        Vector2 co = panel.clipOffset;
        co.x -= relative.x;
        co.y -= relative.y;
        panel.clipOffset = co;
    }

    /// <summary>Stops a SpringPanel that is moving this view.</summary>
    public void DisableSpring()
    {
        SpringPanel sp = GetComponent<SpringPanel>();
        if (sp != null) sp.enabled = false;
    }

    /// <summary>Returns the view to where it started and stops its motion.</summary>
    public void ResetPosition()
    {
        KeepStart();
        DisableSpring();
        mMomentum = Vector3.zero;
        mScroll = 0f;
        Vector3 back = mStartPos - transform.localPosition;
        MoveRelative(back);
        panel.clipOffset = mStartClip;
    }

    /// <summary>Mouse-wheel style scroll: adds speed along the view's direction.</summary>
    public void Scroll(float delta)
    {
        if (!enabled || !gameObject.activeInHierarchy || scrollWheelFactor == 0f) return;
        DisableSpring();
        if (Mathf.Sign(mScroll) != Mathf.Sign(delta)) mScroll = 0f;
        mScroll += delta * scrollWheelFactor;
    }

    /// <summary>A press on the view (or a UIDragScrollView child) starts or ends a drag.</summary>
    public void Press(bool pressed)
    {
        if (!enabled || !gameObject.activeInHierarchy) return;
        if (pressed)
        {
            mMomentum = Vector3.zero;
            mScroll = 0f;
            DisableSpring();
            mPressed = true;
            mDragStarted = false;
        }
        else if (mPressed)
        {
            mPressed = false;
            mDragStarted = false;
            if (onDragFinished != null) onDragFinished();
        }
    }

    /// <summary>Moves the content by the current touch's delta, restricted to the view's movement.</summary>
    public void Drag()
    {
        if (!enabled || !gameObject.activeInHierarchy || UICamera.currentTouch == null) return;
        if (!mDragStarted)
        {
            mDragStarted = true;
            if (onDragStarted != null) onDragStarted();
        }
        Vector2 d = UICamera.currentTouch.delta;
        Vector3 offset = new Vector3(d.x, d.y, 0f);
        if (movement == Movement.Horizontal) offset.y = 0f;
        else if (movement == Movement.Vertical) offset.x = 0f;
        else if (movement == Movement.Custom) offset = new Vector3(offset.x * customMovement.x, offset.y * customMovement.y, 0f);
        mMomentum = Vector3.Lerp(mMomentum, mMomentum + offset * (0.01f * momentumAmount), 0.67f);
        MoveRelative(offset);
    }

    void LateUpdate()
    {
        float delta = RealTime.deltaTime;
        if (mPressed || delta <= 0f) return;
        if (mMomentum.sqrMagnitude > 0.0001f || mScroll != 0f)
        {
            if (movement == Movement.Horizontal) mMomentum -= new Vector3(mScroll * 0.05f, 0f, 0f);
            else if (movement == Movement.Vertical) mMomentum -= new Vector3(0f, mScroll * 0.05f, 0f);
            else if (movement == Movement.Custom) mMomentum -= new Vector3(mScroll * customMovement.x * 0.05f, mScroll * customMovement.y * 0.05f, 0f);
            mScroll *= Mathf.Exp(-20f * delta);
            if (Mathf.Abs(mScroll) < 0.0001f) mScroll = 0f;
            // The speed dies away exponentially; the distance covered is its integral over the frame.
            float decay = Mathf.Exp(-dampenStrength * delta);
            Vector3 offset = mMomentum * (60f * (1f - decay) / dampenStrength);
            mMomentum *= decay;
            MoveRelative(offset);
        }
        else
        {
            mMomentum = Vector3.zero;
        }
    }
}

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    /// <summary>The spring whose onFinished is running.</summary>
    public static SpringPanel current;

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public OnFinished onFinished;

    void Update()
    {
        AdvanceTowardsPosition();
    }

    /// <summary>Moves the panel a frame's step towards target (the clip offset the other way), finishing at it.</summary>
    protected virtual void AdvanceTowardsPosition()
    {
        float delta = RealTime.deltaTime;
        Vector3 before = transform.localPosition;
        Vector3 after = Vector3.Lerp(before, target, 1f - Mathf.Exp(-strength * Mathf.Min(delta, 1f)));
        bool trigger = false;
        if ((after - target).sqrMagnitude < 0.01f)
        {
            after = target;
            enabled = false;
            trigger = true;
        }
        transform.localPosition = after;
        Vector3 offset = after - before;
        UIPanel panel = GetComponent<UIPanel>();
        if (panel != null)
        {
            Vector2 co = panel.clipOffset;
            co.x -= offset.x;
            co.y -= offset.y;
            panel.clipOffset = co;
        }
        if (trigger && onFinished != null)
        {
            current = this;
            try { onFinished(); }
            finally { current = null; }
        }
    }

    /// <summary>Springs go's local position to pos with the given strength.</summary>
    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}

/// <summary>Passes presses, drags and wheel scrolls on its object to the scroll view it belongs to.</summary>
public class UIDragScrollView : MonoBehaviour
{
    public UIScrollView scrollView;

    private UIScrollView view
    {
        get
        {
            if (scrollView == null) scrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
            return scrollView;
        }
    }

    void OnPress(bool pressed)
    {
        if (enabled && gameObject.activeInHierarchy && view != null) view.Press(pressed);
    }

    void OnDrag(Vector2 delta)
    {
        if (enabled && gameObject.activeInHierarchy && view != null) view.Drag();
    }

    void OnScroll(float delta)
    {
        if (enabled && gameObject.activeInHierarchy && view != null) view.Scroll(delta);
    }
}

public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);

    public float springStrength = 8f;
    public OnCenterCallback onCenter;
    public SpringPanel.OnFinished onFinished;

    public GameObject centeredObject { get; protected set; }
}

/// <summary>Passes drags on its object to a UIDraggableCamera.</summary>
public class UIDragCamera : MonoBehaviour
{
    public UIDraggableCamera draggableCamera;

    void Awake()
    {
        if (draggableCamera == null) draggableCamera = NGUITools.FindInParents<UIDraggableCamera>(gameObject);
    }

    void OnPress(bool isPressed)
    {
        if (enabled && gameObject.activeInHierarchy && draggableCamera != null) draggableCamera.Press(isPressed);
    }

    void OnDrag(Vector2 delta)
    {
        if (enabled && gameObject.activeInHierarchy && draggableCamera != null) draggableCamera.Drag(delta);
    }
}

/// <summary>An orthographic camera dragged over a scene and kept within the bounds of the widgets under rootForBounds.</summary>
public class UIDraggableCamera : MonoBehaviour
{
    public Transform rootForBounds;
    public Vector2 scale = Vector2.one;

    public void Press(bool isPressed)
    {
        if (!isPressed) ConstrainToBounds(false);
    }

    public void Drag(Vector2 delta)
    {
        Camera cam = GetComponent<Camera>();
        float unitsPerPixel = (cam != null && Screen.height > 0) ? 2f * cam.orthographicSize / Screen.height : 1f;
        transform.position -= new Vector3(delta.x * scale.x * unitsPerPixel, delta.y * scale.y * unitsPerPixel, 0f);
    }

    /// <summary>
    /// Moves the camera so its view stays inside the world rectangle of the widgets under rootForBounds
    /// (centred on it when the view is larger). True when the camera had to move.
    /// </summary>
    public bool ConstrainToBounds(bool immediate)
    {
        Camera cam = GetComponent<Camera>();
        if (rootForBounds == null || cam == null) return false;
        bool any = false;
        Vector2 min = new Vector2(float.MaxValue, float.MaxValue), max = new Vector2(float.MinValue, float.MinValue);
        foreach (UIWidget w in rootForBounds.GetComponentsInChildren<UIWidget>())
        {
            Vector2 po = NGUITools.GetPivotOffset(w.pivot);
            float x0 = -po.x * w.width, y0 = -po.y * w.height;
            Vector3[] corners =
            {
                new Vector3(x0, y0, 0f), new Vector3(x0 + w.width, y0 + w.height, 0f)
            };
            foreach (Vector3 c in corners)
            {
                Vector3 p = w.transform.TransformPoint(c);
                min = Vector2.Min(min, new Vector2(p.x, p.y));
                max = Vector2.Max(max, new Vector2(p.x, p.y));
            }
            any = true;
        }
        if (!any) return false;
        float halfH = cam.orthographicSize;
        float halfW = Screen.height > 0 ? halfH * Screen.width / Screen.height : halfH;
        Vector3 pos = transform.position;
        Vector3 fixedPos = pos;
        fixedPos.x = (max.x - min.x < 2f * halfW) ? (min.x + max.x) * 0.5f : Mathf.Clamp(pos.x, min.x + halfW, max.x - halfW);
        fixedPos.y = (max.y - min.y < 2f * halfH) ? (min.y + max.y) * 0.5f : Mathf.Clamp(pos.y, min.y + halfH, max.y - halfH);
        if ((fixedPos - pos).sqrMagnitude < 0.000001f) return false;
        transform.position = fixedPos;
        return true;
    }
}
