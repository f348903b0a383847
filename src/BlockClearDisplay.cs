/*
 * Shows a used/maximum count as "cur/max" on a label. Init sets both numbers. Each Refresh redraws
 * the label, then adds one to the current count and stores it in the fight data's BossSkillUseNum.
 */
using UnityEngine;

public class BlockClearDisplay : MonoBehaviour
{
    public UILabel m_NumLabel;

    private int m_CurNum;
    private int m_MaxNum;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    private void Reset()
    {
        m_NumLabel.text = m_CurNum.ToString() + "/" + m_MaxNum.ToString();
    }
    public void Init(int curNum, int maxNum)
    {
        m_CurNum = curNum;
        m_MaxNum = maxNum;
        m_NumLabel.text = m_CurNum.ToString() + "/" + m_MaxNum.ToString();
    }
    public void Refresh()
    {
        Reset();
        UpdateInfo();
    }
    private void UpdateInfo()
    {
        // The count stops at the maximum, so with 3/3 a Refresh only redraws the label.
        if (m_CurNum < m_MaxNum)
        {
            m_CurNum++;
            m_NumLabel.text = m_CurNum.ToString() + "/" + m_MaxNum.ToString();
            Fight.FightData.GetInstance().BossSkillUseNum = m_CurNum;
        }

    }
}
