using UnityEngine;

/// <summary>
/// The lobby screen. Its activity button shows a "new" mark while an open activity has a finished
/// task (TaskActivityDataManager marks the events).
/// </summary>
public class LobbyController : MonoBehaviour
{
    public static LobbyController instince;

    public GameObject m_ActivityNew;

    void Awake()
    {
        instince = this;
    }

    public void UpdateActivityState()
    {
        bool isNew = false;
        foreach (ActivityEventData data in TaskActivityDataManager.GetInstance().m_acpData)
        {
            if (data.IsNotShowNew)
            {
                isNew = true;
                break;
            }
        }
        m_ActivityNew.SetActive(isNew);
    }
}
