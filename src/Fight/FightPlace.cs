/*
 * On start, shows the current fight's place name. For Arena fights only, it also switches the
 * title background sprite.
 */
using UnityEngine;

namespace Fight
{
    public class FightPlace : MonoBehaviour
    {
        public GameObject m_name;
        public GameObject m_background;
        // Use this for initialization
        void Start()
        {
            m_name.GetComponent<UILabel>().text = FightData.GetInstance().m_fightPlace;
            if (FightData.GetInstance().m_fightType == FightType.Arena)
            {
                m_background.GetComponent<UISprite>().spriteName = "biaoti_1";
            }

        }

        // Update is called once per frame
        void Update()
        {

        }
    }
}
