using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Shakes the battle camera it sits on. RegetPosition takes the camera's current place as the
    /// rest place; PlayShakeScreen shakes around it for ShakeTime seconds and puts the camera
    /// back.
    /// </summary>
    public class CameraAction : MonoBehaviour
    {
        public float m_ShakeTime = 0.3f;
        public float m_ShakeRange = 10f;

        private Vector3 m_RestPos = Vector3.zero;
        private float m_LeftTime = 0f;

        private static CameraAction m_Instance = null;
        public static CameraAction Instance
        {
            get { return m_Instance; }
        }

        void Awake()
        {
            m_Instance = this;
            m_RestPos = transform.localPosition;
        }

        public void RegetPosition()
        {
            m_RestPos = transform.localPosition;
        }

        public void PlayShakeScreen()
        {
            m_LeftTime = m_ShakeTime;
        }

        void Update()
        {
            if (m_LeftTime <= 0f)
            {
                return;
            }
            m_LeftTime -= Time.deltaTime;
            if (m_LeftTime > 0f)
            {
                float x = Random.Range(-m_ShakeRange, m_ShakeRange);
                float y = Random.Range(-m_ShakeRange, m_ShakeRange);
                transform.localPosition = m_RestPos + new Vector3(x, y, 0f);
            }
            else
            {
                transform.localPosition = m_RestPos;
            }
        }
    }
}
