/*
 * Every 0.1 seconds, lights one food icon per whole point of the local player's food by toggling
 * each icon's first child.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Fight
{
    public class DisplayFood : MonoBehaviour
    {
        public List<GameObject> m_foodList;
        // Use this for initialization
        void Start()
        {
            InvokeRepeating("Display", 0f, 0.1f);
        }

        // Update is called once per frame
        void Update()
        {

        }
        void Display()
        {
            for (int i = 0; i < m_foodList.Count; ++i)
            {
                // Icon i needs Food of at least i + 1, so Food 3 lights icons 0 to 2 and leaves
                // the rest dark.
                if (LocalPlayer.Instance.Food >= i + 1)
                {
                    m_foodList[i].transform.GetChild(0).gameObject.SetActive(true);

                }
                else
                {
                    m_foodList[i].transform.GetChild(0).gameObject.SetActive(false);
                }
            }
        }
    }
}
