/*
 * Animates the post-battle reward panel. Outside arena fights it counts gold and team experience
 * up from zero to their totals over about two seconds, then tells the parent InstanceController
 * that the label step is done. Arena fights hide the reward widgets and show the arena panel
 * instead. The head stand animation plays in both cases.
 */
using UnityEngine;

namespace Fight
{
    public class DisplayExp : MonoBehaviour
    {
        public GameObject m_Label; // UILabel
        public GameObject m_goldLabel;
        public GameObject m_teamExp;   // 用于显示计算过程
        public GameObject m_heroExpBar; // UIProgressBar
        public GameObject m_head;
        public GameObject m_arena;
        // 玩家获得的经验累加总值
        int m_totalAwardExp = 0;
        int m_totalTeamExp = 0;
        int m_lastExp = 0;
        int m_lastLv = 0;
        int m_totalGold = 0;

        /// <summary>
        /// Elapsed animation time in seconds, advanced by 0.03 per tick and clamped to 0..2; half
        /// of it is the interpolation factor.
        /// </summary>
        float m_time;

        // Use this for initialization
        void Start()
        {
            m_head.GetComponent<SkeletonAnimation>().SetAnim("stand", true);

            if (FightData.GetInstance().m_fightType == FightType.Arena)
            {
                m_Label.SetActive(false);
                m_goldLabel.SetActive(false);
                m_teamExp.SetActive(false);
                m_heroExpBar.SetActive(false);
                m_arena.SetActive(true);
                return;
            }

            AnimationGoldAndExp();
            // After the direct call above, the repeating call keeps adding ticks every 0.03 s
            // until CancelInvoke stops it.
            InvokeRepeating("AnimationGoldAndExp", 0f, 0.03f);
        }

        // Update is called once per frame
        void Update()
        {

        }

        void AnimationGoldAndExp()
        {
            m_time += 0.03f;  // ~30 hz
            // The clamp keeps the factor m_time * 0.5 from passing 1, so the last tick lands
            // exactly on the totals; e.g. after 34 ticks m_time is 1.02 and 1000 gold reads 510.
            m_time = Mathf.Clamp(m_time, 0f, 2f);
            m_goldLabel.GetComponent<UILabel>().text = ((int)Mathf.Lerp(0, m_totalGold, m_time * 0.5f)).ToString();
            m_teamExp.GetComponent<UILabel>().text = "+" + ((int)Mathf.Lerp(0, m_totalTeamExp, m_time * 0.5f)).ToString();
            CalcExp((int)Mathf.Lerp(0, m_totalAwardExp, m_time * 0.5f));
            // Reached after about 67 ticks (2 / 0.03); the notify lets InstanceController reveal
            // the content panel.
            if (m_time >= 2f)
            {
                base.CancelInvoke();
                GetComponentInParent<InstanceController>().Notify("labelFinish");
            }
        }

        void CalcExp(int exp)
        {
            int soldierID = 0;
            int lv = 0;
            // The label shows the full total, not the interpolated exp argument.
            m_Label.GetComponent<UILabel>().text = "+" + m_totalAwardExp.ToString();
            // The zero check keeps the ratio from dividing by zero; with soldierID 0 the bar value
            // is 0.
            float m_expBarPro = soldierID != 0 ? (float)lv / (float)soldierID : 0f;
            m_heroExpBar.GetComponent<UIProgressBar>().value = m_expBarPro;
        }

        void HeroLvUp()
        {
        }
    }



}
