/*
 * Drives one soldier-production button for barrack slot m_barrackIndex. Each slot holds two
 * soldiers, A at index m_barrackIndex and B at m_barrackIndex + 5, and each has its own
 * ProduceBuffSystem. The player's MainArms picks the current soldier at start, and
 * ChangePlayerSoldier switches it later. Update redraws the cooldown bar, food cost and dimming
 * every frame, while RefreshButtonHead redraws the artwork when the current soldier changes.
 * IsCanBornSoldier and AddSolider are the check and the action for spawning the current soldier.
 */
using UnityEngine;
using Fight;

namespace Fight
{
    public class ProduceSoldierFrame : MonoBehaviour
    {
        public int m_barrackIndex = 0;
        public UISprite m_KuangFrame;
        public UISprite m_HeadFrame;
        public GameObject m_Star;
        public GameObject m_Black;
        public UIProgressBar m_ProgressBar;
        public GameObject m_Food;
        public UILabel m_FoodLabel;
        public GameObject m_Lock;
        public UISprite m_JobFrame;
        public UISprite m_JobSprite;

        public ProduceBuffSystem m_ABuffSystem;
        public ProduceBuffSystem m_BBuffSystem;

        BattleSoldier m_CurSoldierInfo;
        int m_SoldierIndex;

        /// <summary>
        /// Slot 0 holds the A soldier and slot 1 the B soldier; either may be null, which shows the
        /// lock.
        /// </summary>
        BattleSoldier[] m_SoldierInfos = new BattleSoldier[2];

        // Use this for initialization
        void Start()
        {
            m_SoldierInfos[0] = LocalPlayer.Instance.GetBattleSoldier(m_barrackIndex);
            m_SoldierInfos[1] = LocalPlayer.Instance.GetBattleSoldier(m_barrackIndex + 5);
            // MainArms 0 selects the A soldier; any other value selects B.
            if (ManagerHelper.GetGameDataManager().GetPlayerInfo().MainArms == 0)
            {
                m_SoldierIndex = m_barrackIndex;
                m_CurSoldierInfo = m_SoldierInfos[0];
            }
            else
            {
                m_SoldierIndex = m_barrackIndex + 5;
                m_CurSoldierInfo = m_SoldierInfos[1];
            }
            m_ABuffSystem.Init(m_SoldierInfos[0]);
            m_BBuffSystem.Init(m_SoldierInfos[1]);
            RefreshButtonHead();
        }

        // Update is called once per frame
        void Update()
        {
            if (m_CurSoldierInfo != null)
            {
                m_ProgressBar.gameObject.SetActive(!m_CurSoldierInfo.IsCDComplete);
                m_Food.SetActive(m_CurSoldierInfo.IsCDComplete);
                m_Black.SetActive(!m_CurSoldierInfo.IsCDComplete);
                // While cooling down, the button is dimmed and the bar shows progress; once ready,
                // dimming instead means the player lacks the food for the cost.
                if (m_CurSoldierInfo.IsCDComplete)
                {
                    m_Black.SetActive(!m_CurSoldierInfo.GetFoodEnough(LocalPlayer.Instance.Food));
                }
                else
                {
                    m_ProgressBar.value = m_CurSoldierInfo.GetCDPercent();
                }
                // Food is truncated to an int for display, so a cost of 12.8 shows as 12.
                m_FoodLabel.text = ((int)m_CurSoldierInfo.Food).ToString();

                // Red marks a raised food cost, green a lowered one and white an unchanged one.
                if (m_CurSoldierInfo.FoodState == FoodCostState.Up)
                    m_FoodLabel.color = Color.red;
                else if (m_CurSoldierInfo.FoodState == FoodCostState.Down)
                    m_FoodLabel.color = Color.green;
                else
                    m_FoodLabel.color = Color.white;
            }
        }

        public void RefreshButtonHead()
        {
            // Indices below 5 are A soldiers, so only the current team's buff effects are shown.
            m_ABuffSystem.SetEffectVisiable(m_SoldierIndex < 5);
            m_BBuffSystem.SetEffectVisiable(m_SoldierIndex >= 5);

            m_Lock.SetActive(m_CurSoldierInfo == null);
            m_ProgressBar.gameObject.SetActive(!m_Lock.activeSelf);
            if (m_CurSoldierInfo != null)
            {
                SoldierBase baseInfo = m_CurSoldierInfo.BaseData as SoldierBase;
                SoldierModel modelInfo = m_CurSoldierInfo.BaseData.GetModelData() as SoldierModel;

                m_KuangFrame.spriteName = "Fight_head_kuang" + baseInfo.Star;
                m_JobFrame.spriteName = "Fight_head_lei_" + baseInfo.Star;
                m_JobSprite.spriteName = "Fight_leixing" + modelInfo.Type;
                m_HeadFrame.spriteName = PublicTools.GetSoldierHeadName(modelInfo.Skl, modelInfo.Grade);

                m_Star.GetComponent<StarExController>().SetStarLvlEx(m_CurSoldierInfo.Star, m_CurSoldierInfo.Evolve);
                m_FoodLabel.text = System.Convert.ToString((int)m_CurSoldierInfo.Food);

                m_Black.SetActive(m_CurSoldierInfo.GetFoodEnough(LocalPlayer.Instance.Food));
            }
        }

        public void AddSolider()
        {
            LocalPlayer.Instance.CreateSoldier(m_SoldierIndex);
            m_ProgressBar.alpha = 1;
        }

        public bool IsCanBornSoldier()
        {
            // A spawn needs a soldier, a finished cooldown, LimitSoldier false and enough food,
            // checked in that order.
            if (m_CurSoldierInfo == null || !m_CurSoldierInfo.IsCDComplete || m_CurSoldierInfo.LimitSoldier)
                return false;
            return m_CurSoldierInfo.GetFoodEnough(LocalPlayer.Instance.Food);
        }

        public void AddSoldierBuff(int buffId)
        {
            // Buffs go to the buff system of whichever team is current when the buff arrives.
            if (m_SoldierIndex < 5)
                m_ABuffSystem.AddBuff(buffId);
            else
                m_BBuffSystem.AddBuff(buffId);
        }

        public void ChangePlayerSoldier(bool isTeamA)
        {
            m_ABuffSystem.SetEffectVisiable(isTeamA);
            m_BBuffSystem.SetEffectVisiable(!isTeamA);
            // For example, barrack 2 switched to B gives index 7 and m_SoldierInfos[1].
            m_SoldierIndex = isTeamA ? m_barrackIndex : m_barrackIndex + 5;
            m_CurSoldierInfo = m_SoldierInfos[isTeamA ? 0 : 1];
            RefreshButtonHead();
        }

        public int GetSoldierIndex()
        {
            return m_SoldierIndex;
        }
    }
}
