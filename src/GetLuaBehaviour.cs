/*
 * Exposes through a static property the LuaBehaviour on the GameObject of the most recently
 * awakened instance, and caches the component after the first lookup.
 */
using UnityEngine;
using LuaFramework;

public class GetLuaBehaviour : MonoBehaviour
{
    private static GetLuaBehaviour m_Instance = null;

    private static LuaBehaviour m_LuaInstance;
    public static LuaBehaviour LuaInstance
    {
        get
        {
            if (m_LuaInstance == null)
            {
                m_LuaInstance = m_Instance.GetComponent<LuaBehaviour>();
            }
            return m_LuaInstance;
        }
    }



    void Awake()
    {
        m_Instance = this;
    }
}
