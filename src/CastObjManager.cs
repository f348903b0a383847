/*
 * Hands out pooled clones of two base prefabs, one pool per id, and takes them back. Integer ids
 * draw from pools built on m_CastBaseObj, string ids from pools built on m_BoomBaseObj; a pool is
 * created the first time its id is requested. The instance registers itself as the singleton in
 * Awake, so callers must not use Instance before then.
 */
using UnityEngine;
using System.Collections.Generic;

public class CastObjManager : MonoBehaviour
{
    public GameObject m_CastBaseObj;
    public GameObject m_BoomBaseObj;

    private GameObject m_ThisObj;
    private Transform m_Transfrom;

    private Dictionary<int, GameObjectPool> m_CastObjDict = new Dictionary<int, GameObjectPool>();
    private Dictionary<string, GameObjectPool> m_BoomObjDict = new Dictionary<string, GameObjectPool>();

    // Singleton
    private static CastObjManager m_Instance = null;
    public static CastObjManager Instance
    {
        get
        {
            return m_Instance;
        }
    }

    void Awake()
    {
        // The last Awake to run wins if several instances exist.
        m_Instance = this;

        m_Transfrom = transform;
        m_ThisObj = gameObject;
    }

    /// <summary>
    /// Every integer id shares the same base prefab; the id only separates pools.
    /// </summary>
    public GameObject GetNewObj(int id, System.Action<GameObject> OnetimeInitAction = null, System.Action<GameObject> ResetAction = null)
    {
        if (!m_CastObjDict.ContainsKey(id))
        {
            GameObjectPool pool = new GameObjectPool();
            if (pool != null)
            {
                pool.Init(m_CastBaseObj, null, null);
                m_CastObjDict.Add(id, pool);
            }
        }

        return m_CastObjDict[id].New(OnetimeInitAction, ResetAction);
    }

    /// <summary>
    /// Objects for an id that has never been requested are ignored, not destroyed.
    /// </summary>
    public void StoreObj(int id, GameObject obj)
    {
        if (m_CastObjDict.ContainsKey(id))
            m_CastObjDict[id].Store(obj);
    }

    /// <summary>
    /// Same lazy pooling as the integer overload, but keyed by string and built on m_BoomBaseObj.
    /// </summary>
    public GameObject GetNewObj(string id, System.Action<GameObject> OnetimeInitAction = null, System.Action<GameObject> ResetAction = null)
    {
        if (!m_BoomObjDict.ContainsKey(id))
        {
            GameObjectPool pool = new GameObjectPool();
            if (pool != null)
            {
                pool.Init(m_BoomBaseObj, null, null);
                m_BoomObjDict.Add(id, pool);
            }
        }

        return m_BoomObjDict[id].New(OnetimeInitAction, ResetAction);
    }

    public void StoreObj(string id, GameObject obj)
    {
        if (m_BoomObjDict.ContainsKey(id))
            m_BoomObjDict[id].Store(obj);
    }

    public Transform GetTransform()
    {
        return m_Transfrom;
    }
}
