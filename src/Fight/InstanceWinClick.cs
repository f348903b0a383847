/*
 * Sets up the victory buttons. All three share the Click handler and all start hidden. Only the
 * return button is then shown, for instance, arena, tower and trial fights; other fight types show
 * none.
 */
using UnityEngine;

namespace Fight
{
    public class InstanceWinClick : MonoBehaviour
    {
        public GameObject m_playAgain;
        public GameObject m_return;
        public GameObject m_next;

        // Use this for initialization
        void Start()
        {
            // Handlers are registered before the buttons are hidden; UIEventListener.Get adds the
            // listener component if the object lacks one.
            UIEventListener.Get(m_playAgain).onClick = Click;
            UIEventListener.Get(m_return).onClick = Click;
            UIEventListener.Get(m_next).onClick = Click;
            m_playAgain.SetActive(false);
            m_return.SetActive(false);
            m_next.SetActive(false);

            switch (FightData.GetInstance().m_fightType)
            {
                case FightType.Instance:
                    m_return.SetActive(true);
                    break;
                case FightType.Arena:
                    m_return.SetActive(true);
                    break;
                case FightType.Tower:
                    m_return.SetActive(true);
                    break;

                case FightType.Trial:
                    m_return.SetActive(true);
                    break;
            }

        }

        public void Click(GameObject obj)
        {
            // The clicked object is matched against each button by comparing hash codes.
            if (obj.GetHashCode() == m_playAgain.GetHashCode())
            {
            }
            else if (obj.GetHashCode() == m_return.GetHashCode())
            {
            }
            else if (obj.GetHashCode() == m_next.GetHashCode())
            {
            }
        }
    }
}
