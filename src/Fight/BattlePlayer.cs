/*
 * Holds one side's battle resources: a regenerating food pool capped at MaxFood, the soldier types
 * it can deploy, and an optional tower skill. Each frame, UpdateState advances food first, then
 * each soldier's deployment cooldown, then the tower skill cooldown. CreateSoldier(index) spends
 * food and restarts the chosen soldier's cooldown. It then stores the soldier in m_WaitSoldier and
 * asks RoleManager's object pool for a GameObject, passing the virtual InitSoldier and
 * ReInitSoldier as callbacks. Init, UpgradeFoodSkill and those callbacks are empty virtual hooks
 * here.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

namespace Fight
{
    public class BattlePlayer : MonoBehaviour
    {
        protected BattlePlayerSkill m_TowerSkill = null;
        protected TreasureAddition m_Addition = null;
        /// <summary>
        /// Bonus that the MaxFood getter adds on top of m_MaxFood. Nothing in this class assigns
        /// it, so it stays 0 here.
        /// </summary>
        protected int m_MaxFoodAddition = 0;
        /// <summary>
        /// Soldier waiting for its pooled GameObject. It is set just before RoleManager.NewObj so
        /// that the InitSoldier and ReInitSoldier callbacks can read it.
        /// </summary>
        protected BattleSoldier m_WaitSoldier = null;

        protected ObscuredBool m_UseATeam = true;
        public List<BattleSoldier> m_SoldierList = new List<BattleSoldier>();

        //玩家最大火源
        protected ObscuredInt m_MaxFood = 0;
        //玩家当前火源
        protected ObscuredFloat m_Food = 0;
        //自动恢复火源速度
        protected ObscuredFloat m_FoodSpeed = 0;
        //创建和花费
        protected ObscuredInt m_FoodCost = 0;

        protected ObscuredInt m_FoodLevel = 1;

        public List<BattleSoldier> SoldierList
        {
            get { return m_SoldierList; }
        }

        public BattlePlayerSkill TowerSkill
        {
            get { return m_TowerSkill; }

        }

        public bool UseATeam
        {
            get { return m_UseATeam; }
            set { m_UseATeam = value; }
        }

        public int MaxFood
        {
            // The bonus counts toward MaxFood, and UpdateFood caps regeneration at MaxFood
            // including the bonus.
            get { return m_MaxFood + m_MaxFoodAddition; }
            // Setting writes only the base value and leaves the bonus on top. For example, setting
            // 10 with a bonus of 2 makes the getter return 12.
            set { m_MaxFood = value; }
        }

        public float Food
        {
            get { return m_Food; }
            set { m_Food = value; }
        }

        public float FoodSpeed
        {
            get { return m_FoodSpeed; }
        }

        public int FoodCost
        {
            get { return m_FoodCost; }
        }

        public int FoodLevel
        {
            get { return m_FoodLevel; }
        }

        public virtual void Init()
        {

        }

        public virtual void UpdateState(float dt)
        {
            //更新火源
            UpdateFood(dt);

            // Null entries are skipped, so a slot in the list may be left empty.
            for (int i = 0; i < m_SoldierList.Count; ++i)
            {
                if (m_SoldierList[i] != null)
                {
                    m_SoldierList[i].Update(dt);
                }
            }

            if (m_TowerSkill != null)
            {
                m_TowerSkill.Update(dt);
            }
        }
        /// <summary>
        /// 更新火源
        /// </summary>
        /// <param name="dt"></param>
        public virtual void UpdateFood(float dt)
        {
            // At or above the maximum regeneration stops, without lowering a value that is
            // already above it.
            if (m_Food >= MaxFood)
            {
                return;
            }

            m_Food += m_FoodSpeed * dt;
            // Clamp keeps Food within 0..MaxFood; for example Food 9.5, speed 2, dt 0.5 and max
            // 10 gives 10.
            m_Food = Mathf.Clamp(m_Food, 0, MaxFood);
        }

        /// <summary>
        /// 得到一个角色
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public BattleSoldier GetBattleSoldier(int index)
        {
            // An index at or past the end returns null, which CreateSoldier treats as nothing to
            // build.
            if (index >= m_SoldierList.Count)
            {
                return null;
            }

            return m_SoldierList[index];
        }
        /// <summary>
        /// 升级食物技能
        /// </summary>
        public virtual void UpgradeFoodSkill()
        {

        }
        /// <summary>
        /// 生产角色
        /// </summary>
        /// <param name="index"></param>
        public virtual void CreateSoldier(int index)
        {
            // No new soldier is built once the fight is over.
            if(FightData.GetInstance().m_isGameOver)
            {
                return;
            }
            BattleSoldier battleSoldier = GetBattleSoldier(index);
            if (battleSoldier == null)
            {
                return;
            }

            //CD满了，消耗足够
            if (battleSoldier.IsCDComplete && battleSoldier.GetFoodEnough(m_Food))
            {
                // Clearing the flag restarts this soldier's cooldown, which UpdateState then times
                // through BattleSoldier.Update. The food check uses >=: 5 food against a cost of 5
                // passes and leaves 0, and 12 against 5 leaves 7.
                battleSoldier.IsCDComplete = false;
                m_Food -= battleSoldier.Food;
                // Builds requested by index always use TrackLine.NONE.
                CreateSoldier(battleSoldier, TrackLine.NONE);
            }

        }

        

        /// <summary>
        /// 创建角色
        /// </summary>
        /// <param name="soldier"></param>
        /// <param name="line"></param>
        public virtual void CreateSoldier(BattleSoldier soldier, TrackLine line = TrackLine.NONE)
        {
            // The pool callbacks take only the GameObject, so m_WaitSoldier is how they learn
            // which soldier to build. Each new call overwrites it.
            m_WaitSoldier = soldier;

            RoleManager.Instance.NewObj(InitSoldier, ReInitSoldier);
        }

        protected virtual void InitSoldier(GameObject obj)
        {
        }

        protected virtual void ReInitSoldier(GameObject obj)
        {
        }
    }
}
