/*
 * Pools Spine skeleton models by name and keeps per-model materials for colour states.
 * GetObjectPool loads a model the first time it is asked for, builds its material table and caches
 * a pool; later requests reuse that pool. GetSoldierAnimation takes an instance from the pool,
 * attaches it under a parent and mirrors it for left-facing roles, and StoreObject returns it. The
 * instance registers itself as the singleton in Awake.
 */
using UnityEngine;
using System.Collections.Generic;
using Fight;

public class RoleAnimManager : MonoBehaviour
{
    /// <summary>
    /// Model Pool
    /// </summary>
    private Dictionary<string, GameObjectPool> m_RoleAnimDict = new Dictionary<string, GameObjectPool>();
    /// <summary>
    /// Material  换色
    /// </summary>
    private Dictionary<string, Dictionary<string, Material>> m_RoleMaterialDict = new Dictionary<string, Dictionary<string, Material>>();
    // Singleton
    private static RoleAnimManager m_Instance = null;
    public static RoleAnimManager Instance
    {
        get
        {
            return m_Instance;
        }
    }

    void Awake()
    {
        m_Instance = this;
    }

    /// <summary>
    /// Returns null when the model cannot be loaded.
    /// </summary>
    public GameObject GetSoldierAnimation(GameObject parent, RoleDirection dir, string modelName)
    {

        GameObjectPool goPool = GetObjectPool(modelName);
        if (goPool != null)
        {
            GameObject prefab = goPool.New(null, null);
            // Sets the layer only on the instance's root object, not its children.
            prefab.layer = parent.layer;
            prefab.transform.parent = parent.transform;
            prefab.transform.localPosition = Vector3.zero;
            prefab.transform.localRotation = Quaternion.identity;

            // Left-facing roles get a negative X scale that mirrors the model; any other direction
            // resets the scale to one.
            if (dir == RoleDirection.Left)
            {
                //转向  人工修正
                prefab.transform.localScale = new Vector3(-1, 1, 1);
            }
            else
            {
                prefab.transform.localScale = Vector3.one;
            }
            prefab.SetActive(true);
            return prefab;
        }
        return null;
    }

    /// <summary>
    /// Returns null until GetObjectPool has loaded the model, or for a state that is not in the
    /// table.
    /// </summary>
    public Material GetSoldierMaterial(string modelName, string colorState)
    {
        if (m_RoleMaterialDict.ContainsKey(modelName))
        {
            Dictionary<string, Material> materialdict = m_RoleMaterialDict[modelName];
            if (materialdict.ContainsKey(colorState))
            {
                return materialdict[colorState];
            }
        }
        return null;
    }

    /// <summary>
    /// Failed loads are not cached, so each later call retries the load and returns null again.
    /// </summary>
    public GameObjectPool GetObjectPool(string modelName)
    {
        if (m_RoleAnimDict.ContainsKey(modelName))
        {
            return m_RoleAnimDict[modelName];
        }

        GameObject objModel = ManagerHelper.GetResManager().LoadGameObject(modelName);
        if (objModel != null)
        {
            objModel.SetActive(true);
            // The model must have a SkeletonAnimation component, because CreateSoldierColor reads
            // its data asset without a null check.
            SkeletonAnimation skAnim = objModel.GetComponent<SkeletonAnimation>();

            CreateSoldierColor(modelName, skAnim);

            GameObjectPool goPool = new GameObjectPool();
            goPool.Init(objModel, null, null);
            m_RoleAnimDict.Add(modelName, goPool);
            return goPool;
        }
        return null;
    }

    /// <summary>
    /// Normal, Hit and Invicindle all map to the same material, the atlas's first one, so switching
    /// state does not change the material. Setting _TintColor writes to that asset, which every
    /// instance using it shares. A second call for the same model throws, since Dictionary.Add
    /// rejects duplicate keys.
    /// </summary>
    public void CreateSoldierColor(string modelName, SkeletonAnimation animation)
    {
        Dictionary<string, Material> dictMaterial = new Dictionary<string, Material>();
        Material mat = animation.skeletonDataAsset.atlasAsset.materials[0];
		Debug.Log ("modelName=="+modelName);
        if (mat != null)
        {
            mat.SetColor("_TintColor", Color.white);
        }
        dictMaterial.Add(ColorState.Normal, mat);
        dictMaterial.Add(ColorState.Hit, mat);
        dictMaterial.Add(ColorState.Invicindle, mat);
        m_RoleMaterialDict.Add(modelName, dictMaterial);
    }

    /// <summary>
    /// Goes through GetObjectPool, so storing an object of an unloaded model name first loads that
    /// model.
    /// </summary>
    public void StoreObject(string modelName, GameObject obj)
    {
        GameObjectPool goPool = RoleAnimManager.Instance.GetObjectPool(modelName);
        if (goPool != null)
        {
            goPool.Store(obj);
        }

    }
}
