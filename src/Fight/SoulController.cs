using UnityEngine;

namespace Fight
{
    public class SoulController : MonoBehaviour
    {
        static SoulController m_soulController = null;

        // Use this for initialization
        void Start()
        {
            // Holds the last started instance; CreateSoulFly currently does nothing.
            m_soulController = this;
        }

        // Update is called once per frame
        void Update()
        {

        }

        static public void CreateSoulFly(Vector3 pos, bool isLeft)
        {
        }
    }
}
