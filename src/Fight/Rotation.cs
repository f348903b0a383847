using UnityEngine;

namespace Fight
{
    public class Rotation : MonoBehaviour
    {
        /// <summary>
        /// 旋转速度
        /// </summary>
        public Vector3 m_rVlocity;

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {
            // m_rVlocity is degrees per second per axis, scaled by frame time.
            this.transform.Rotate(m_rVlocity * Time.deltaTime); 
        }
    }
}
