/*
 * Button for the food-skill upgrade. Each frame it mirrors the local player's food level and
 * upgrade cost, showing the cost or, from level 4, a max tip. It then dims itself or shows an
 * upgrade hint depending on whether current food covers the cost. A click upgrades through
 * LocalPlayer, plays a sound, refreshes the display and spawns an effect. When system 19 is not
 * visible, Awake puts the button in the disabled state and clicks do nothing.
 */
using DataTable;
using Fight;
using UnityEngine;


namespace Fight
{
    public class FoodLevelDisplay : MonoBehaviour
    {
        public enum State
        {
            NORMAL,
            DISABLE,
        }
        public UILabel mLevelLabel;
        public UILabel mCostLabel;
        public GameObject mLockBlack;
        public GameObject mUpgradeAnim;
        public GameObject mUpgradeEffect;
        public GameObject mNormalState;
        public GameObject mDisableState;

        public int m_FoodLevel;
        public int m_FoodCost;

        /// <summary>
        /// Starts as NORMAL, the enum's default, unless Awake disables it.
        /// </summary>
        private State mState;

        public UIPlaySound m_SoundPlayer;
        public AudioClip m_SoundEnergy;
        public AudioClip m_SoundGlobal;//全局的喇叭二更

        /// <summary>
        /// Each Awake overwrites this, so the most recently woken instance is returned.
        /// </summary>
        private static FoodLevelDisplay m_Instance = null;
        public static FoodLevelDisplay Instance
        {
            get
            {
                return m_Instance;
            }
        }
        void Awake()
        {
            m_Instance = this;
            m_SoundPlayer = GetComponent<UIPlaySound>();
            if (!PublicTools.IsSystemVisable(19))
            {
                mState = State.DISABLE;
                mNormalState.SetActive(false);
                mDisableState.SetActive(true);
                GetComponent<UIButton>().isEnabled = false;
            }
            mLockBlack.SetActive(false);
            UIEventListener.Get(gameObject).onClick = OnUpgradeSkillClick;
        }
        // Use this for initialization
        void Start()
        {
            Refresh(LocalPlayer.Instance.FoodCost, LocalPlayer.Instance.FoodLevel);
        }
        /// <summary>
        /// The arguments come cost first, then level.
        /// </summary>
        public void Refresh(int foodCost, int foodLevel)
        {
            m_FoodLevel = foodLevel;
            m_FoodCost = foodCost;
            if (mState == State.NORMAL)
                UpdateInfo();
        }
        private void UpdateInfo()
        {
            mLevelLabel.text = Localization.Format("level_desc2", m_FoodLevel);
            // Level 4 is the cap: the cost label becomes the localized max text and both hints are
            // hidden.
            if (m_FoodLevel >= 4)
            {
                mLockBlack.SetActive(false);
                mUpgradeAnim.SetActive(false);
                mCostLabel.text = Localization.Get("tips_max");
                return;
            }
            mCostLabel.text = System.Convert.ToString(m_FoodCost);
            // With food 5 and cost 5, both the dim cover and the upgrade hint are active.
            mLockBlack.SetActive(m_FoodCost >= LocalPlayer.Instance.Food);
            mUpgradeAnim.SetActive(m_FoodLevel < 4 && LocalPlayer.Instance.Food >= m_FoodCost);
        }
        // Update is called once per frame
        void Update()
        {
            // This runs only in the normal state; a disabled button keeps what Awake set.
            if (mState == State.NORMAL)
            {
                Refresh(LocalPlayer.Instance.FoodCost, LocalPlayer.Instance.FoodLevel);
                if (m_FoodLevel < 4)
                {
                    mLockBlack.SetActive(m_FoodCost >= LocalPlayer.Instance.Food);
                    mUpgradeAnim.SetActive(m_FoodLevel < 4 && LocalPlayer.Instance.Food >= m_FoodCost);
                }
            }

        }
        public void UpgradeFoodSkill()
        {
            int food = (int)LocalPlayer.Instance.Food;
            int level = LocalPlayer.Instance.FoodLevel;
            int Cost = LocalPlayer.Instance.FoodCost;
            // At the cap or short of food, only the other sound plays and nothing changes; food 3
            // with cost 5 gives 3 - 5 < 0.
            if (level >= 4 || food - Cost < 0)
            {
                m_SoundPlayer.audioClip = m_SoundGlobal;
                m_SoundPlayer.Play();
                return;
            }

            LocalPlayer.Instance.UpgradeFoodSkill();
            m_SoundPlayer.audioClip = m_SoundEnergy;
            m_SoundPlayer.Play();

            // Level and cost are read again because the upgrade changes them.
            level = LocalPlayer.Instance.FoodLevel;
            Cost = LocalPlayer.Instance.FoodCost;
            Refresh(Cost, level);

            // The effect is a new copy parented to this button at its origin with unit scale.
            GameObject go = GameObject.Instantiate(mUpgradeEffect) as GameObject;
            if (go != null)
            {
                go.transform.parent = transform;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
            }
        }
        private void OnUpgradeSkillClick(GameObject obj)
        {
            if (mState == State.NORMAL)
                UpgradeFoodSkill();
        }
    }
}
