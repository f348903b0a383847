/*
 * Tracks a unit's health bar. Init sets the maximum and full life. AddSufferDamage records each
 * hit or heal as a new current life plus a pending amount. Update drains that pending amount
 * toward zero, so the shown fraction (life + pending) / max slides to the new value within half a
 * second. The slider itself is set from outside through SetProgressValue. ChangeQueue sets the
 * draw depth, SetFriendBackground sets the colour by camp, and RefreshBloodText writes the "cur /
 * max" text.
 */
using UnityEngine;

namespace Fight
{
    public class DisplayHP : MonoBehaviour
    {
        public GameObject m_lifeBar;
        public GameObject m_lifeBarBack;
        public GameObject m_role;
        private float m_value;//血量

        private float m_maxHP;//最大血量
        public UILabel m_BloodText;
        private float m_displayTime;
        private float m_sufferDamage;
        private float m_currentLife;
        private bool m_isAlwaysDisplay;//bossID换血

        private UISlider _silider;
        /// <summary>
        /// Last value written to the slider. -1 lies outside the slider's 0-1 range, so the first
        /// SetProgressValue always writes.
        /// </summary>
        private float sliderValue = -1f;
        public float MaxHp
        {
            set
            {
                m_maxHP = value;
            }
        }

        void Awake()
        {
            _silider=GetComponent<UISlider>();
        }

        // Use this for initialization
        void Start()
        {
            // 800 is not a health fraction, so the first Update sees a change and restarts
            // m_displayTime.
            m_value = 800;
            m_displayTime = 2f;
        }

        // Update is called once per frame
        void Update()
        {
            if (m_sufferDamage > 0)
            {
                // Pending damage is clamped to maxHP, then falls by 2 * maxHP per second,
                // truncated to an int each frame. With maxHP 1000 at 0.02 s, 40 is removed, so a
                // full bar drains in 0.5 s.
                m_sufferDamage = Mathf.Clamp(m_sufferDamage, 0, m_maxHP);
                m_sufferDamage -= (int)(m_maxHP * Time.deltaTime * 2);
                if (m_sufferDamage <= 0)
                {
                    m_sufferDamage = 0;
                }
            }
            else if (m_sufferDamage < 0)
            {
                m_sufferDamage = Mathf.Clamp(m_sufferDamage, -m_maxHP, 0);
                m_sufferDamage += (int)(m_maxHP * Time.deltaTime * 2);
                if (m_sufferDamage >= 0)
                {
                    m_sufferDamage = 0;
                }
            }
            // The shown fraction includes what is still pending: life 600 + pending 200 over max
            // 1000 shows 0.8.
            float Current = (m_currentLife + m_sufferDamage) / m_maxHP;//显示的血量
            // At or below zero the frame stops here, so m_value and m_displayTime keep their last
            // values.
            if (Current <= 0f)
            {
                return;
            }
            if (m_value != Current)
            {
                m_displayTime = 0;
            }
            if (m_displayTime < 0.5f)
            {
                m_displayTime += Time.deltaTime;
            }
            else
            {
            }
            m_value = Current;
        }

        /// <summary>
        /// 伤血量
        /// </summary>
        /// <param name="sufferDamage">伤害</param>
        /// <param name="beforeDamageLife">伤血前的值(服务器前)</param>
        public void AddSufferDamage(float sufferDamage, float beforeDamageLife)
        {
            float tempDamage = sufferDamage;
            if (sufferDamage > beforeDamageLife) 
            {
                tempDamage = sufferDamage;
            }
            else if (sufferDamage < 0)
            {
                // A heal (negative value) is capped at the missing health. With max 1000 and life
                // 900 before, a heal of -250 becomes -100.
                float dis = m_maxHP-beforeDamageLife; //差值-会出现负数
                if (sufferDamage < -dis)  //负数
                {
                    tempDamage = -dis;  //表示最多能加这么大（差值的负数，最多能加）
                }
            }
            // Pending grows by the applied amount while life drops at once, so the shown sum stays
            // at beforeDamageLife until Update drains it.
            m_sufferDamage += tempDamage;
            m_currentLife = beforeDamageLife - tempDamage;
        }

        public void SetProgressValue(float value)
        {
            // The slider is written only when the value changes.
            if(sliderValue!=value)
            {
                _silider.value=value;
                sliderValue=value;
            }
           
        }

        private void CloseDisplay()
        {
            // Bars set as always shown are never hidden.
            if (m_isAlwaysDisplay) return;
            m_lifeBar.SetActive(false);
            m_lifeBarBack.SetActive(false);
        }

        private void OpenDisplay()
        {
            if(_silider)
            _silider.alpha=1;
            m_lifeBar.SetActive(true);
            m_lifeBarBack.SetActive(true);
        }

        /// <summary>
        /// Update divides by m_maxHP, so a maximum must be set here or through MaxHp first.
        /// </summary>
        public void Init(float maxHP, bool isAlwaysDisplay = false)
        {
            this.m_maxHP = maxHP;
            this.m_currentLife = maxHP;
            this.m_isAlwaysDisplay = isAlwaysDisplay;
        }

        public void ChangeQueue(int i)
        {
            // The bar sits one depth above its back: i = 3 gives back 23 and bar 24.
            m_lifeBar.GetComponent<UISprite>().depth = 21+i;
            m_lifeBarBack.GetComponent<UISprite>().depth = 20+i;
        }
        /// <summary>
        /// 更新血量数据
        /// </summary>
        /// <param name="curHP">生命值</param>
        /// <param name="maxHP">生命上限</param>
        public void RefreshBloodText(float curHP, float maxHP)
        {
            if (m_BloodText != null)
                m_BloodText.text = curHP.ToString() + " / " + maxHP.ToString();
        }

        public void SetFriendBackground(Camp camp)
        {
            UISprite lifeBar = transform.FindChild("LifeBar").GetComponent<UISprite>();
            // Allies get one bar sprite; every other camp gets the other.
            if (camp == Camp.ALLY)
            {
                lifeBar.spriteName = "Gold_lvtiao1";
            }
            else
            {
                lifeBar.spriteName = "Gold_hongtiao1";
            }
        }


    }
}
