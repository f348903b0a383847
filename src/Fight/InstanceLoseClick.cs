/*
 * Runs the defeat screen. It starts the one-shot lose animation and shows the background when that
 * animation completes. It shows the label for instance, tower and trial fights or the arena panel
 * for arena fights. The return button routes clicks to Click.
 */
using UnityEngine;

namespace Fight
{
    public class InstanceLoseClick : MonoBehaviour
    {
        public GameObject m_return;
        public GameObject m_lose;
        public GameObject m_background;
        public GameObject m_label;
        public GameObject m_arena;

        // Use this for initialization
        void Start()
        {
            UIEventListener.Get(m_return).onClick = Click;
            // The listener is added before SetAnim, so completion of this first play reaches
            // AnimationFinish.
            m_lose.GetComponent<SkeletonAnimation>().AddCompleteListener(AnimationFinish);
            m_lose.GetComponent<SkeletonAnimation>().SetAnim("shibai1", false);
            m_background.SetActive(false);
            m_label.SetActive(false);
            m_arena.SetActive(false);

            switch (FightData.GetInstance().m_fightType)
            {
                case FightType.Instance:
                    m_label.SetActive(true);
                    break;
                case FightType.Arena:
                    m_arena.SetActive(true);
                    break;
                case FightType.Tower:
                    m_label.SetActive(true);
                    break;

                case FightType.Trial:
                    m_label.SetActive(true);
                    break;
            }
        }

        // Update is called once per frame
        void Update()
        {

        }

        public void Click(GameObject obj)
        {
            // The clicked object is matched to the return button by comparing hash codes.
            if (obj.GetHashCode() == m_return.GetHashCode())
            {
                
            }

        }


        public void AnimationFinish(Spine.AnimationState state, int trackIndex, int loopCount)
        {
            m_background.SetActive(true);
        }

    }
}
