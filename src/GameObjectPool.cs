using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Reuses copies of one object: New hands out a stored copy (after the reset action) or a new clone
/// (after the one-time init action); Store takes a copy back, inactive. The actions given to Init
/// are used when New gets none.
/// </summary>
public class GameObjectPool
{
    private GameObject m_BaseObject;
    private Action<GameObject> m_OnetimeInitAction;
    private Action<GameObject> m_ResetAction;
    private Stack<GameObject> m_Stored = new Stack<GameObject>();

    public void Init(GameObject baseObject, Action<GameObject> onetimeInitAction = null, Action<GameObject> resetAction = null)
    {
        m_BaseObject = baseObject;
        m_OnetimeInitAction = onetimeInitAction;
        m_ResetAction = resetAction;
    }

    public GameObject New()
    {
        return New(null, null);
    }

    public GameObject New(Action<GameObject> onetimeInitAction, Action<GameObject> resetAction)
    {
        Action<GameObject> init = onetimeInitAction ?? m_OnetimeInitAction;
        Action<GameObject> reset = resetAction ?? m_ResetAction;
        while (m_Stored.Count > 0)
        {
            GameObject obj = m_Stored.Pop();
            // A stored copy destroyed with its scene is dropped.
            if (obj == null) continue;
            if (reset != null) reset(obj);
            return obj;
        }
        if (m_BaseObject == null)
        {
            return null;
        }
        GameObject clone = UnityEngine.Object.Instantiate(m_BaseObject) as GameObject;
        if (init != null) init(clone);
        return clone;
    }

    public void Store(GameObject obj)
    {
        if (obj == null || m_Stored.Contains(obj)) return;
        obj.SetActive(false);
        m_Stored.Push(obj);
    }
}
