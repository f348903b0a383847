// Stand-in for NGUI's helpers NGUITools (sounds, adding children, finding parents and roots) and RealTime
// (time that ignores Time.timeScale).
using UnityEngine;

public static class NGUITools
{
    private static AudioListener mListener;
    private static AudioClip mLastClip;
    private static float mLastTimestamp = 0f;

    /// <summary>
    /// Plays clip once through the scene's audio listener (one is added to the main camera when there is
    /// none). The same clip asked for again within 0.1 s is not repeated. Returns the source, or null when
    /// nothing was played.
    /// </summary>
    public static AudioSource PlaySound(AudioClip clip, float volume, float pitch)
    {
        float time = RealTime.time;
        if (mLastClip == clip && mLastTimestamp + 0.1f > time) return null;
        mLastClip = clip;
        mLastTimestamp = time;
        if (clip == null || volume <= 0.01f) return null;

        if (mListener == null || !mListener.enabled || !mListener.gameObject.activeInHierarchy)
        {
            mListener = null;
            foreach (AudioListener l in Object.FindObjectsOfType<AudioListener>())
            {
                if (l != null && l.enabled && l.gameObject.activeInHierarchy)
                {
                    mListener = l;
                    break;
                }
            }
            if (mListener == null)
            {
                Camera cam = Camera.main;
                if (cam == null) cam = Object.FindObjectOfType<Camera>();
                if (cam != null) mListener = cam.gameObject.AddComponent<AudioListener>();
            }
        }
        if (mListener == null) return null;

        AudioSource source = mListener.GetComponent<AudioSource>();
        if (source == null) source = mListener.gameObject.AddComponent<AudioSource>();
        source.priority = 50;
        source.pitch = pitch;
        source.PlayOneShot(clip, volume);
        return source;
    }

    /// <summary>A copy of prefab under parent, at its origin, with the parent's layer.</summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab) as GameObject;
        if (go != null && parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    /// <summary>A new empty object under parent, with the parent's layer.</summary>
    public static GameObject AddChild(GameObject parent)
    {
        GameObject go = new GameObject();
        if (parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    /// <summary>The topmost object of go's hierarchy.</summary>
    public static GameObject GetRoot(GameObject go)
    {
        Transform t = go.transform;
        while (t.parent != null) t = t.parent;
        return t.gameObject;
    }

    /// <summary>The first T on go or one of its parents.</summary>
    public static T FindInParents<T>(GameObject go) where T : Component
    {
        if (go == null) return null;
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null) return comp;
        }
        return null;
    }

    /// <summary>Where a pivot lies within a rectangle: (0,0) bottom-left .. (1,1) top-right.</summary>
    public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        Vector2 v = Vector2.zero;
        if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
        else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
        if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
        else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
        return v;
    }
}

/// <summary>Time that runs on while Time.timeScale is 0 (pauses): NGUI's tweens and springs use it.</summary>
public static class RealTime
{
    /// <summary>Seconds of frames run since start, not scaled.</summary>
    public static float time { get { return Time.unscaledTime; } }

    /// <summary>Length of the last frame, not scaled.</summary>
    public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}
