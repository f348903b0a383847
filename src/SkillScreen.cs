/*
 * Places a skill's screen effect: the screen parts are reset under this object, the background
 * parts are reparented to the given parent at its origin, and an Enemy camp mirrors the rotation
 * parts.
 */
using Fight;
using UnityEngine;

public class SkillScreen : MonoBehaviour
{
    public Camp m_Camp;
    public GameObject m_Background;
    public GameObject m_BackgroundRotation;
    public GameObject m_Screen;
    public GameObject m_ScreenRotation;

    public void Init( Camp camp, GameObject parent, Vector3 pos )
    {
        m_Camp = camp;

        m_Screen.transform.localScale = Vector3.one;
        m_Screen.transform.localPosition = Vector3.zero;
        m_ScreenRotation.transform.localScale = Vector3.one;
        m_ScreenRotation.transform.localPosition = Vector3.zero;

        // After reparenting, the background parts are positioned and scaled relative to parent
        // instead of this object.
        m_Background.transform.parent = parent.transform;
        m_Background.transform.localScale = Vector3.one;
        m_Background.transform.localPosition = Vector3.zero;

        m_BackgroundRotation.transform.parent = parent.transform;
        m_BackgroundRotation.transform.localScale = Vector3.one;
        m_BackgroundRotation.transform.localPosition = Vector3.zero;
        // Enemy casts mirror the rotation parts horizontally, keeping y and z scale at one.
        if ( m_Camp == Camp.Enemy )
        {
            m_ScreenRotation.transform.localScale = new Vector3( -1, 1, 1 );
            m_BackgroundRotation.transform.localScale = new Vector3( -1, 1, 1 );
        }
    }
}
