namespace Fight
{
    /// <summary>
    /// Deploy cooldown of one soldier kind in the lane battle. Deploying sets IsCDComplete to
    /// false; it turns true again once the CD time has passed.
    /// </summary>
    public class TrackPVPSoldierCD
    {
        private int m_KeyId = -1;
        private float m_CDTime = 0f;
        private float m_Time = 0f;
        private bool m_IsCDComplete = true;

        public int KeyId
        {
            get { return m_KeyId; }
        }

        public bool IsCDComplete
        {
            get { return m_IsCDComplete; }
            set
            {
                m_IsCDComplete = value;
                m_Time = 0f;
            }
        }

        public void Init(int keyId, float cdTime)
        {
            m_KeyId = keyId;
            m_CDTime = cdTime;
            m_Time = 0f;
            m_IsCDComplete = true;
        }

        public void Update(float dt)
        {
            if (m_IsCDComplete)
            {
                return;
            }
            m_Time += dt;
            if (m_Time >= m_CDTime)
            {
                m_IsCDComplete = true;
                m_Time = 0f;
            }
        }
    }
}
