/*
 * Each frame, shows the time left of a 90-second fight as m:ss, counted from the fight's elapsed
 * FightTime.
 */
using UnityEngine;

namespace Fight
{
    public class DisplayTime : MonoBehaviour
    {
        public int m_minite;
        public int m_second;
        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {
            // After 25.7 s, 90 - 25 leaves 65, which shows as 1:05.
            int leftTime = 90 - (int)FightData.GetInstance().FightTime;
            m_minite = leftTime / 60;
            m_second = leftTime % 60;
            if (m_second < 10)
            {
                this.GetComponent<UILabel>().text = m_minite.ToString() + ":0" + m_second.ToString();
            }
            else
            {
                this.GetComponent<UILabel>().text = m_minite.ToString() + ":" + m_second.ToString();
            }

        }
    }
}
