/*
 * Chains the star reveal after a result tween. Each finish callback either shows the next star or,
 * once the star count stored in FightData is reached, shows the flare. With m_star at 2 the chain
 * goes star1, star2, then flare.
 */
using UnityEngine;

namespace Fight
{
    public class TweenRespondStar : MonoBehaviour
    {
        public GameObject m_star1;
        public GameObject m_star2;
        public GameObject m_star3;
        public GameObject m_flare;

        private int m_starNum;
        /// <summary>
        /// Nothing here changes this flag, so only a star count of 0 sends OnFinished straight to
        /// the flare.
        /// </summary>
        private bool m_rating = true;

        // Use this for initialization
        void Start()
        {
            m_starNum = FightData.GetInstance().m_star;
        }

        // Update is called once per frame
        void Update()
        {

        }

        //当动画播放完毕时
        public void OnFinished()
        {
            if (m_starNum == 0 || m_rating == false)
            {
                m_flare.SetActive(true);
            }
            else
            {
                m_star1.SetActive(true);
            }
        }

        public void OnFinishedStar1()
        {
            if (m_starNum == 1)
            {
                m_flare.SetActive(true);
            }
            else
            {
                m_star2.SetActive(true);
            }
        }

        public void OnFinishedStar2()
        {
            if (m_starNum == 2)
            {
                m_flare.SetActive(true);
            }
            else
            {
                m_star3.SetActive(true);
            }
        }

        public void OnFinishedStar3()
        {
            // A star count above 3 never reaches the flare.
            if (m_starNum == 3)
            {
                m_flare.SetActive(true);
            }
        }
    }
}
