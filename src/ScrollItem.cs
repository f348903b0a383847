/*
 * List item that shows its assigned number as text in a UILabel; Refresh stores the value and
 * rewrites the label.
 */
using UnityEngine;

public class ScrollItem : MonoBehaviour
{
    public UILabel m_Label;

    private int m_Index;

    private void Start()
    {

    }

    private void Update()
    {

    }

    private void Reset()
    {

    }

    public void Refresh(int index)
    {
        Reset();
        m_Index = index;
        UpdateInfo();
    }

    private void UpdateInfo()
    {
        m_Label.text = m_Index.ToString();
    }
}
