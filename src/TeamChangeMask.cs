/*
 * Counts down a 10-second team-switch cooldown. Reset blocks switching, and Update drains the
 * progress bar from 1 to 0; once past the limit, it allows switching again and hides itself.
 */
using UnityEngine;

public class TeamChangeMask : MonoBehaviour
{
    float m_LifeTime = 0;
    public UIProgressBar m_Progress;
    float m_SkillTime = 10;
    bool m_CanUseTeam = true;

    public bool CanUseTeam
    {
        get
        {
            return m_CanUseTeam;
        }
    }

    public void Reset()
    {
        m_LifeTime = 0;
        m_CanUseTeam = false;
    }

    // Use this for initialization
    void Start()
    {
        m_Progress = gameObject.GetComponent<UIProgressBar>();
    }

    // Update is called once per frame
    void Update()
    {
        if (m_CanUseTeam)
            return;

        m_LifeTime += Time.deltaTime;
        if (m_LifeTime > m_SkillTime)
        {
            m_LifeTime = 0;
            m_CanUseTeam = true;
            gameObject.SetActive(false);
        }
        // After 2.5 seconds the bar reads 1 - 2.5/10 = 0.75.
        m_Progress.value = 1 - m_LifeTime / m_SkillTime;
    }
}
