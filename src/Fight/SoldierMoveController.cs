using UnityEngine;

namespace Fight
{
    /// <summary>
    /// The collector of the gold-vault battle. A "suction" treasure switches on its magnet for a
    /// number of seconds; while it is on, running treasures are pulled to the collector.
    /// </summary>
    public class SoldierMoveController : MonoBehaviour
    {
        /// <summary>
        /// Speed, in units per second, at which the magnet pulls treasures.
        /// </summary>
        public float m_MagnetSpeed = 800f;

        private float m_MagnetTime = 0f;

        private static SoldierMoveController m_Instance = null;
        public static SoldierMoveController Instance
        {
            get { return m_Instance; }
        }

        void Awake()
        {
            m_Instance = this;
        }

        public void TriggerMangent(float time)
        {
            m_MagnetTime = Mathf.Max(m_MagnetTime, time);
        }

        void Update()
        {
            if (m_MagnetTime <= 0f)
            {
                return;
            }
            m_MagnetTime -= Time.deltaTime;
            Vector3 target = transform.position;
            float step = m_MagnetSpeed * Time.deltaTime;
            System.Collections.Generic.List<Role> roles = RoleManager.Instance.GetRoleList(TrackLine.NONE);
            for (int i = 0; i < roles.Count; i++)
            {
                Role role = roles[i];
                if (role != null && role.Info.RoleType == RoleType.Gold && role.GetCurrentName() == GoldFightState.ClassName())
                {
                    Vector3 offset = target - role.transform.position;
                    role.transform.position = offset.magnitude <= step ? target : role.transform.position + offset.normalized * step;
                }
            }
        }
    }
}
