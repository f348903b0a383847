using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Watches for this object entering a box (TransformInfo) and calls m_CallFunc once when it
    /// does. Positions are compared in world space, in the box's own orientation-free x/y.
    /// </summary>
    public class CheckCollider : MonoBehaviour
    {
        public System.Action m_CallFunc = null;
        private TransformInfo m_Info = null;

        public void SetValue(TransformInfo info)
        {
            m_Info = info;
        }

        void Update()
        {
            if (m_Info == null || m_Info.tran == null)
            {
                return;
            }
            Vector3 pos = transform.position;
            Vector3 center = m_Info.tran.position + new Vector3(m_Info.centerX, m_Info.centerY, 0f);
            if (Mathf.Abs(pos.x - center.x) <= m_Info.sizeX * 0.5f
                && Mathf.Abs(pos.y - center.y) <= m_Info.sizeY * 0.5f)
            {
                m_Info = null;
                if (m_CallFunc != null)
                {
                    m_CallFunc();
                }
            }
        }
    }
}
