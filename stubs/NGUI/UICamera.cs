// Stand-in for NGUI's UICamera: the event camera of the UI. There is no screen or pointer here, so
// nothing is ray-cast; input reaches the UI the way UICamera delivers it, as a message sent by name to a
// GameObject: UICamera.Notify(go, "OnClick", null), Notify(go, "OnPress", true), Notify(go, "OnDrag",
// delta), Notify(go, "OnDrop", dragged), ... (this is how the Player and the tests send input).
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public enum ControlScheme { Mouse, Touch, Controller }

    public enum ClickNotification { None, Always, BasedOnDelta }

    /// <summary>State of the touch (or mouse button) being processed.</summary>
    public class MouseOrTouch
    {
        public Vector2 delta;
        public Vector2 totalDelta;
        public GameObject current;
        public ClickNotification clickNotification = ClickNotification.Always;
    }

    public delegate bool GetKeyStateFunc(KeyCode key);
    public delegate float GetAxisFunc(string name);
    public delegate void OnScreenResize();
    public delegate void OnCustomInput();
    public delegate void MoveDelegate(Vector2 delta);
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void FloatDelegate(GameObject go, float delta);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);
    public delegate void KeyCodeDelegate(GameObject go, KeyCode key);

    /// <summary>Every active event camera, the first one being the main UI camera.</summary>
    public static List<UICamera> list = new List<UICamera>();

    public static ControlScheme currentScheme = ControlScheme.Mouse;

    /// <summary>The object under the touch; input senders set it (e.g. before an OnDragEnd or OnDrop).</summary>
    public static GameObject hoveredObject;

    /// <summary>The touch being processed; the stand-in keeps one for the input it delivers.</summary>
    public static MouseOrTouch currentTouch = new MouseOrTouch();

    private static bool mNotifying;

    /// <summary>Layers whose objects receive events.</summary>
    public LayerMask eventReceiverMask = -1;

    private Camera mCam;

    public Camera cachedCamera
    {
        get
        {
            if (mCam == null)
            {
                mCam = GetComponent<Camera>();
                if (mCam == null) mCam = gameObject.AddComponent<Camera>();
            }
            return mCam;
        }
    }

    /// <summary>The camera of the first enabled UICamera.</summary>
    public static Camera mainCamera
    {
        get
        {
            UICamera cam = eventHandler;
            return cam != null ? cam.cachedCamera : null;
        }
    }

    public static UICamera eventHandler
    {
        get
        {
            foreach (UICamera cam in list)
                if (cam != null && cam.enabled && cam.gameObject.activeInHierarchy) return cam;
            return null;
        }
    }

    void Awake()
    {
        mCam = cachedCamera;
    }

    void OnEnable()
    {
        if (!list.Contains(this)) list.Add(this);
    }

    void OnDisable()
    {
        list.Remove(this);
    }

    /// <summary>
    /// Sends the event message funcName (with obj as its argument, or none when obj is null) to go if it is
    /// active, without requiring a receiver. A notification sent while one is being delivered is dropped.
    /// </summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (mNotifying) return;
        mNotifying = true;
        try
        {
            if (go != null && go.activeInHierarchy)
            {
                if (currentTouch != null)
                {
                    currentTouch.current = go;
                    if (obj is Vector2)
                    {
                        currentTouch.delta = (Vector2)obj;
                        currentTouch.totalDelta += currentTouch.delta;
                    }
                }
                go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
            }
        }
        finally
        {
            mNotifying = false;
        }
    }
}
