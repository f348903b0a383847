using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The task panel: its two tab "new" marks and the task rows of its list.
/// </summary>
public class TaskPanelController : MonoBehaviour
{
    public static TaskPanelController Instance;

    public GameObject m_oneNew;
    public GameObject m_twoNew;
    public List<GameObject> m_TaskModelList = new List<GameObject>();

    void Awake()
    {
        Instance = this;
    }
}
