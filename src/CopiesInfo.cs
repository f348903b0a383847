/*
 * Shows one copies record in a label. Refresh stores the record, calls Reset and then UpdateInfo,
 * which writes the record's Name with a leading dash. A null record or a missing label leaves the
 * text as it was.
 */
using UnityEngine;

public class CopiesInfo : MonoBehaviour
{
    public UILabel m_CopiesName;

    /// <summary>
    /// UpdateInfo reads this and does nothing while it is null.
    /// </summary>
    public CopiesDB m_SpecialCopiesData;

    // Use this for initialization
    void Start()
    {
    
    }
    
    // Update is called once per frame
    void Update()
    {
    
    }

    void Reset()
    {

    }

    public void Refresh(CopiesDB specialCopiesData)
    {
        m_SpecialCopiesData = specialCopiesData;
        Reset();
        UpdateInfo();
    }

    void UpdateInfo()
    {
        if (m_SpecialCopiesData == null)
        {
            return;
        }

        if (m_CopiesName != null)
        {
            m_CopiesName.text = "-" + m_SpecialCopiesData.Name;
        }
    }
}
