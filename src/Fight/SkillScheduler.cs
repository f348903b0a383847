namespace Fight
{
    /// <summary>
    /// Cooldown clock of a unit's own skill (SoldierModel.SkillId): it runs with the unit's frames
    /// and tells how long the skill has been charging.
    /// </summary>
    public class SkillScheduler
    {
        private int m_SkillId = -1;
        private float m_Time = 0f;

        public int SkillId
        {
            get { return m_SkillId; }
        }

        public float Time
        {
            get { return m_Time; }
        }

        public static SkillScheduler Create(int skillId)
        {
            SkillScheduler scheduler = new SkillScheduler();
            scheduler.m_SkillId = skillId;
            scheduler.m_Time = 0f;
            return scheduler;
        }

        public void Update(float dt)
        {
            m_Time += dt;
        }
    }
}
