/*
 * Shows the food count and its maximum on two labels, such as "12" and "/ 20". Callers push new
 * values through Refresh, which writes both labels.
 */
using UnityEngine;

namespace Fight
{
    public class FoodDisplay : MonoBehaviour
    {
        public GameObject m_food;
        public GameObject m_maxfood;

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }
        private void Reset()
        {
        }
        public void Refresh(int food, int maxFood)
        {
            Reset();
            UpdateInfo(food, maxFood);
        }
        private void UpdateInfo(int food, int maxFood)
        {
            m_food.GetComponent<UILabel>().text = food.ToString();
            m_maxfood.GetComponent<UILabel>().text = "/ " + maxFood.ToString();
        }
    }
}
