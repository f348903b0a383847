using System.Collections.Generic;
using UnityEngine;

namespace Fight
{
    /// <summary>
    /// The player's side of a battle (the left wall). It builds the barracks soldiers of teams A
    /// (indices 0-4) and B (5-9) from the battle data, regenerates food, produces soldiers that
    /// walk from the left wall, upgrades the food level, keeps the wall cannon's cooldown, can
    /// fight on its own (auto battle), and ends the battle when a wall falls.
    /// </summary>
    public class LocalPlayer : BattlePlayer
    {
        /// <summary>
        /// Highest food level; each level multiplies the base food speed.
        /// </summary>
        public static int MaxFoodLevel = 4;

        private float m_BaseFoodSpeed = 0f;
        private bool m_AutoBattle = false;

        private static LocalPlayer m_Instance = null;
        public static LocalPlayer Instance
        {
            get { return m_Instance; }
        }

        void Awake()
        {
            m_Instance = this;
            Init();
        }

        void Update()
        {
            if (FightData.GetInstance().m_isGameOver)
            {
                return;
            }
            UpdateState(Time.deltaTime);
            if (m_AutoBattle)
            {
                AutoProduce();
            }
            CheckBattleEnd();
        }

        public override void Init()
        {
            FightData fightData = FightData.GetInstance();
            LocalPlayerData data = fightData.LocalPlayer;

            m_SoldierList.Clear();
            for (int i = 0; i < 5; i++)
            {
                m_SoldierList.Add(data != null ? CreateBattleSoldier(data.TeamAList, i) : null);
            }
            for (int i = 0; i < 5; i++)
            {
                m_SoldierList.Add(data != null ? CreateBattleSoldier(data.TeamBList, i) : null);
            }
            m_UseATeam = ManagerHelper.GetGameDataManager().GetPlayerInfo().MainArms == 0;

            PlayerDataManager playerData = PlayerDataManager.GetInstance();
            int maxLevel = playerData.GetUpgradeOptionLevel(UpgradeOptionType.FoodMax);
            int speedLevel = playerData.GetUpgradeOptionLevel(UpgradeOptionType.FoodSpeed);
            m_MaxFood = (int)SQLiteDataManager.GetInstance().GetUpgradeCostData(maxLevel, (int)UpgradeOptionType.FoodMax).Attribute;
            m_BaseFoodSpeed = (float)SQLiteDataManager.GetInstance().GetUpgradeCostData(speedLevel, (int)UpgradeOptionType.FoodSpeed).Attribute;
            m_Food = 0f;
            m_FoodLevel = 1;
            RefreshFoodLevel();

            int skillLevel = playerData.GetUpgradeOptionLevel(UpgradeOptionType.SkillAtk);
            m_TowerSkill = BattlePlayerSkill.Create(skillLevel, fightData.skillUseNum);
            m_Addition = playerData.GetTreasureAddition();
        }

        private static BattleSoldier CreateBattleSoldier(List<PlayerSoldier> team, int index)
        {
            if (team == null || index >= team.Count || team[index] == null)
            {
                return null;
            }
            return BattleSoldier.Create(team[index]);
        }

        /// <summary>
        /// Food speed is the base speed times the food level; the next level costs a quarter of
        /// the maximum food per current level.
        /// </summary>
        private void RefreshFoodLevel()
        {
            m_FoodSpeed = m_BaseFoodSpeed * m_FoodLevel;
            m_FoodCost = m_MaxFood * m_FoodLevel / MaxFoodLevel;
        }

        public override void UpgradeFoodSkill()
        {
            if (m_FoodLevel >= MaxFoodLevel || m_Food < m_FoodCost)
            {
                return;
            }
            m_Food -= m_FoodCost;
            m_FoodLevel += 1;
            RefreshFoodLevel();
        }

        /// <summary>
        /// Gives just enough food for the next food level (used by the guide).
        /// </summary>
        public void ReadyUpgradeFood()
        {
            m_Food = Mathf.Max(m_Food, m_FoodCost);
        }

        public void ChangeABTeam()
        {
            m_UseATeam = !m_UseATeam;
            if (BattleUIController.Instance != null)
            {
                BattleUIController.Instance.RefreshBarrackList(m_UseATeam);
            }
        }

        public void ClearTowerSkillCD()
        {
            if (m_TowerSkill != null)
            {
                m_TowerSkill.ClearSkillCD();
            }
        }

        /// <summary>
        /// Indices (into the soldier list) of the soldiers of the team in use.
        /// </summary>
        public List<int> GetSoldierIndexList()
        {
            List<int> list = new List<int>();
            int start = m_UseATeam ? 0 : 5;
            for (int i = start; i < start + 5 && i < m_SoldierList.Count; i++)
            {
                if (m_SoldierList[i] != null)
                {
                    list.Add(i);
                }
            }
            return list;
        }

        /// <summary>
        /// Switches auto battle: the player's side then produces its soldiers by itself.
        /// </summary>
        public void SetBehaviorTreeEnable(bool enable)
        {
            m_AutoBattle = enable;
        }

        /// <summary>
        /// Auto battle: the first soldier of the team in use that is ready and affordable is
        /// produced.
        /// </summary>
        private void AutoProduce()
        {
            List<int> indexList = GetSoldierIndexList();
            for (int i = 0; i < indexList.Count; i++)
            {
                BattleSoldier soldier = m_SoldierList[indexList[i]];
                if (soldier.IsCDComplete && !soldier.LimitSoldier && soldier.GetFoodEnough(m_Food))
                {
                    CreateSoldier(indexList[i]);
                    return;
                }
            }
        }

        /// <summary>
        /// The battle ends when a wall has no HP left: the player wins when the right wall falls
        /// and loses when the left wall does.
        /// </summary>
        private void CheckBattleEnd()
        {
            if (FightMain.Instance == null || RoleManager.Instance == null)
            {
                return;
            }
            GameObject wallL = RoleManager.Instance.CityWallL;
            GameObject wallR = RoleManager.Instance.CityWallR;
            if (wallL != null && wallL.GetComponent<RoleInfo>().CurHP <= 0f)
            {
                FightMain.Instance.OnEnd(false);
            }
            else if (wallR != null && wallR.GetComponent<RoleInfo>().CurHP <= 0f)
            {
                FightMain.Instance.OnEnd(true);
            }
        }

        protected override void InitSoldier(GameObject obj)
        {
            PlaceSoldier(obj, false, m_WaitSoldier, Camp.Friend, RoleDirection.Right, FightData.GetInstance().FightInfo.LeftPoint + new Vector3(50f, 0f, 0f));
        }

        protected override void ReInitSoldier(GameObject obj)
        {
            PlaceSoldier(obj, true, m_WaitSoldier, Camp.Friend, RoleDirection.Right, FightData.GetInstance().FightInfo.LeftPoint + new Vector3(50f, 0f, 0f));
        }

        /// <summary>
        /// A produced soldier of camp starts in front of its wall (start), on the row its model sort
        /// gives (5 units up per sort step), faces direction and walks.
        /// </summary>
        internal static void PlaceSoldier(GameObject obj, bool reInit, BattleSoldier data, Camp camp, RoleDirection direction, Vector3 start)
        {
            obj.SetActive(true);
            obj.transform.parent = RoleManager.Instance.Transform;
            obj.transform.localRotation = Quaternion.identity;
            obj.transform.localScale = Vector3.one;

            Soldier soldier = obj.GetComponent<Soldier>();
            if (reInit)
            {
                soldier.ReInit(TrackLine.NONE, data, camp, direction, 0, 3000);
            }
            else
            {
                soldier.Init(TrackLine.NONE, data, camp, direction, 0, 3000);
            }
            Vector3 startPos = start + new Vector3(0f, soldier.m_SoldierModel.Sort * 5f - 30f, 0f);
            obj.transform.localPosition = startPos;
            soldier.m_OriginalPos = startPos;
            soldier.ChangeState(WalkState.ClassName());
        }
    }
}
