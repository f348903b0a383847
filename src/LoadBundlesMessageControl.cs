using System;
using UnityEngine;

/// <summary>
/// The box (prefab "Prefabs/LoadMessageBox") asking to download bundles without Wi-Fi: shows the
/// message; its confirm button closes it and starts the download.
/// </summary>
public class LoadBundlesMessageControl : MonoBehaviour
{
    public UILabel m_Message;

    private Action m_OnConfirm;

    public void SetData(string message, Action onConfirm)
    {
        if (m_Message != null)
        {
            m_Message.text = message;
        }
        m_OnConfirm = onConfirm;
    }

    public void OnConfirm()
    {
        Destroy(gameObject);
        if (m_OnConfirm != null)
        {
            m_OnConfirm();
        }
    }
}
