using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Base of the battle skills (fire, frost, tornado, invincible, rage, friend bus, wall cannon,
    /// table-driven template). Init takes the skill's row of the prop-skill table (none for id
    /// -1, a display-only or table-less run), the caster's camp and the object that holds the
    /// skill's effects; m_TimeInterval is the skill's duration in seconds.
    /// </summary>
    public class SkillBase : MonoBehaviour
    {
        public Camp m_Camp = Camp.Friend;
        public GameObject m_Parent = null;
        public float m_LifeTime = 0f;
        public float m_TimeInterval = 0f;
        protected PropSkill m_SkillData = null;

        public virtual void Init(int skillId, Camp camp, GameObject parent)
        {
            m_Camp = camp;
            m_Parent = parent;
            m_LifeTime = 0f;
            m_SkillData = skillId != -1 ? ManagerHelper.GetDBDataManager().GetPropSkillData(skillId) : null;
            if (m_SkillData != null)
            {
                // The table gives the duration in milliseconds.
                m_TimeInterval = m_SkillData.Duration * 0.001f;
            }
        }

        public virtual void OnEnter()
        {
        }

        public virtual void OnExit()
        {
        }
    }
}
