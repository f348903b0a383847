/*
 * Fills one side's team panel at battle start. The left side reads the local player's skill id and
 * team list, and the right side reads the opponent's. A negative skill id clears the city-skill
 * sprite and shows its lock; otherwise the sprite name comes from PublicTools. Every barracks slot
 * is cleared and locked.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Fight
{
    public class DisplayTeam : MonoBehaviour
    {
        public bool m_isLeft;
        public GameObject m_citySkill;
        public GameObject m_hero;
        public List<GameObject> m_barracks;

        void Start()
        {
            
            int skillID;
            List<PlayerSoldier> list;
            if (m_isLeft)
            {
                skillID = FightData.GetInstance().m_uiSkillIDL;
                list = FightData.GetInstance().LocalPlayer.TeamAList;
            }
            else
            {
                skillID = FightData.GetInstance().m_uiSkillIDR;
                list = FightData.GetInstance().OtherPlayer.SoldierList;
            }
            //城市技能 sprite
            if (skillID < 0)
            {
                // FightData starts both skill ids at -1, so an unset skill shows an empty slot
                // with its Lock child active.
                m_citySkill.GetComponent<UISprite>().spriteName = string.Empty;
                m_citySkill.transform.FindChild("Lock").gameObject.SetActive(true);
            }
            else
            {
                m_citySkill.GetComponent<UISprite>().spriteName = PublicTools.GetCitySkill(skillID);
            }
          
                for (int i = 0; i < m_barracks.Count;i++ )
                {
                    m_barracks[i].GetComponent<UISprite>().spriteName = string.Empty;
                    m_barracks[i].transform.FindChild("Lock").gameObject.SetActive(true);
                }
        }
    }
}
