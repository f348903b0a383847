using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A tab button: a click selects it and unselects the other tabs of its group; a selected tab shows
/// its highlight and its pages.
/// </summary>
public class ToggleController : MonoBehaviour
{
    public GameObject m_Selected;
    public List<GameObject> m_Pages = new List<GameObject>();
    public List<ToggleController> m_Group = new List<ToggleController>();

    public void OnClick()
    {
        for (int i = 0; i < m_Group.Count; i++)
        {
            if (m_Group[i] != null && m_Group[i] != this)
            {
                m_Group[i].SetSelected(false);
            }
        }
        SetSelected(true);
    }

    void SetSelected(bool selected)
    {
        if (m_Selected != null)
        {
            m_Selected.SetActive(selected);
        }
        for (int i = 0; i < m_Pages.Count; i++)
        {
            if (m_Pages[i] != null)
            {
                m_Pages[i].SetActive(selected);
            }
        }
    }
}
