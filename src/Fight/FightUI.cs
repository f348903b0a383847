/*
 * Holds two result-screen components. ContentDisplay hides both its panels, then shows the item
 * panel for instance, tower and trial fights or the arena panel for arena fights; other types show
 * neither. DisplayDropItem reports itemFinish to the parent InstanceController as soon as it
 * starts, which reveals that controller's buttons.
 */
using UnityEngine;

namespace Fight
{
    public class ContentDisplay : MonoBehaviour
    {
        public GameObject m_item;
        public GameObject m_arena;

        void Start()
        {

            m_item.SetActive(false);
            m_arena.SetActive(false);

            switch (FightData.GetInstance().m_fightType)
            {
                case FightType.Instance:
                    m_item.SetActive(true);
                    break;
                case FightType.Arena:
                    m_arena.SetActive(true);
                    break;
                case FightType.Tower:
                    m_item.SetActive(true);
                    break;

                case FightType.Trial:
                    m_item.SetActive(true);
                    break;
            }
        }

        // Update is called once per frame
        void Update()
        {

        }
    }

    public class DisplayDropItem : MonoBehaviour
    {

        public GameObject m_grid;

        // Use this for initialization
        void Start()
        {
            DisplayItem();
        }

        // Update is called once per frame
        void Update()
        {

        }

        //掉落物品展示 
        public void DisplayItem()
        {
            GetComponentInParent<InstanceController>().Notify("itemFinish");
        }
    }
}
