/*
 * Drives the glow1 flicker animation. Update flips m_fullSouls every frame, so one frame turns
 * glow1 on with the looping UIEffect0 and the next frame turns it off. ClickFlicker turns glow1
 * on, sets UIEffect1 to play once, and adds UIEffect0 after it as a loop.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Fight
{
    public class SoulDisplay : MonoBehaviour
    {
        public List<GameObject> m_souls;
        public GameObject m_glow;
        public GameObject m_bigGlow;
        public GameObject m_glow1;
        public bool m_fullSouls;
        // Use this for initialization
        void Start()
        {
        }

        // Update is called once per frame
        void Update()
        {
            // Frame 1 sees false, shows glow1 and sets true; frame 2 hides it and sets false, and
            // the cycle repeats.
            if (!m_fullSouls)
            {
                Flicker();
                m_fullSouls = true;
            }
            else if (m_fullSouls)
            {
                m_glow1.SetActive(false);
                m_fullSouls = false;
            }
        }
        private const string Anim_Flicker = "UIEffect0";
        private const string Anim_ClickFlicker = "UIEffect1";

        void Flicker()
        {
            m_glow1.SetActive(true);
            m_glow1.GetComponent<SkeletonAnimation>().SetAnim(Anim_Flicker, true);
        }

        public void ClickFlicker()
        {
            m_glow1.SetActive(true);
            m_glow1.GetComponent<SkeletonAnimation>().SetAnim(string.Empty, false);
            m_glow1.GetComponent<SkeletonAnimation>().SetAnim(Anim_ClickFlicker, false);
            m_glow1.GetComponent<SkeletonAnimation>().AddAnim(Anim_Flicker, true);
        }
    }
}
