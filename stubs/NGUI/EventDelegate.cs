// Stand-in for NGUI's EventDelegate: a callback kept in the List<EventDelegate> lists of buttons, tweens
// and progress bars, with NGUI's static helpers to add, remove, set and run such lists. One bound in a prefab
// names its target component and method, and calls that method by name.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[System.Serializable]
public class EventDelegate
{
    public delegate void Callback();

    private Callback mCachedCallback;

    [SerializeField] private MonoBehaviour mTarget;
    [SerializeField] private string mMethodName;

    /// <summary>A one-shot delegate is removed from its list after it ran once.</summary>
    public bool oneShot = false;

    public EventDelegate() { }

    public EventDelegate(Callback call)
    {
        mCachedCallback = call;
    }

    public bool isValid { get { return Cached() != null; } }

    Callback Cached()
    {
        if (mCachedCallback == null && mTarget != null && !string.IsNullOrEmpty(mMethodName))
        {
            MethodInfo m = mTarget.GetType().GetMethod(mMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
            if (m != null) mCachedCallback = (Callback)System.Delegate.CreateDelegate(typeof(Callback), mTarget, m);
        }
        return mCachedCallback;
    }

    /// <summary>Runs the callback; false when there is none.</summary>
    public bool Execute()
    {
        if (Cached() == null) return false;
        mCachedCallback();
        return true;
    }

    public override bool Equals(object obj)
    {
        if (obj == null) return mCachedCallback == null;
        if (obj is Callback) return mCachedCallback != null && mCachedCallback.Equals(obj);
        EventDelegate del = obj as EventDelegate;
        if (del != null) return ReferenceEquals(this, del) || (mCachedCallback != null && mCachedCallback.Equals(del.mCachedCallback));
        return false;
    }

    public override int GetHashCode()
    {
        return mCachedCallback != null ? mCachedCallback.GetHashCode() : 0;
    }

    /// <summary>Runs every delegate of the list; one-shot ones are removed after they ran.</summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count; )
        {
            EventDelegate del = list[i];
            if (del != null)
            {
                del.Execute();
                if (i >= list.Count) break;
                if (list[i] != del) continue;
                if (del.oneShot)
                {
                    list.RemoveAt(i);
                    continue;
                }
            }
            ++i;
        }
    }

    public static bool IsValid(List<EventDelegate> list)
    {
        if (list == null) return false;
        foreach (EventDelegate del in list)
            if (del != null && del.isValid) return true;
        return false;
    }

    /// <summary>Replaces the list's content with this one callback.</summary>
    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        EventDelegate del = new EventDelegate(callback);
        list.Clear();
        list.Add(del);
        return del;
    }

    public static void Set(List<EventDelegate> list, EventDelegate del)
    {
        if (list == null) return;
        list.Clear();
        list.Add(del);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        return Add(list, callback, false);
    }

    /// <summary>Adds the callback unless the list already holds it; returns the list's delegate for it.</summary>
    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null) return null;
        foreach (EventDelegate existing in list)
            if (existing != null && existing.Equals(callback)) return existing;
        EventDelegate del = new EventDelegate(callback);
        del.oneShot = oneShot;
        list.Add(del);
        return del;
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev)
    {
        Add(list, ev, ev != null && ev.oneShot);
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev, bool oneShot)
    {
        if (list == null || ev == null) return;
        foreach (EventDelegate existing in list)
            if (existing != null && existing.Equals(ev)) return;
        ev.oneShot = oneShot;
        list.Add(ev);
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return false;
        for (int i = 0; i < list.Count; ++i)
        {
            EventDelegate del = list[i];
            if (del != null && del.Equals(callback))
            {
                list.RemoveAt(i);
                return true;
            }
        }
        return false;
    }

    public static bool Remove(List<EventDelegate> list, EventDelegate ev)
    {
        if (list == null) return false;
        for (int i = 0; i < list.Count; ++i)
        {
            EventDelegate del = list[i];
            if (del != null && del.Equals(ev))
            {
                list.RemoveAt(i);
                return true;
            }
        }
        return false;
    }
}
