using System.Collections.Generic;
using UnityEngine;

namespace Fight
{
    /// <summary>
    /// The other player's side in player-against-player modes (the right wall). Its object is
    /// switched on by FightMain for those modes. It builds the opponent's soldiers from the
    /// battle data and fights by itself: food regenerates by the same rules as the player's,
    /// and each soldier is produced as soon as it is ready and affordable. Its soldiers start in
    /// front of the right wall, face left and walk.
    /// </summary>
    public class OpponentPlayer : BattlePlayer
    {
        private static OpponentPlayer m_Instance = null;
        public static OpponentPlayer Instance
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
            for (int i = 0; i < m_SoldierList.Count; i++)
            {
                BattleSoldier soldier = m_SoldierList[i];
                if (soldier != null && soldier.IsCDComplete && !soldier.LimitSoldier && soldier.GetFoodEnough(m_Food))
                {
                    CreateSoldier(i);
                    break;
                }
            }
        }

        public override void Init()
        {
            m_SoldierList.Clear();
            OtherPlayerData data = FightData.GetInstance().OtherPlayer;
            if (data != null && data.SoldierList != null)
            {
                for (int i = 0; i < data.SoldierList.Count; i++)
                {
                    m_SoldierList.Add(data.SoldierList[i] != null ? BattleSoldier.Create(data.SoldierList[i]) : null);
                }
            }

            PlayerDataManager playerData = PlayerDataManager.GetInstance();
            int maxLevel = playerData.GetUpgradeOptionLevel(UpgradeOptionType.FoodMax);
            int speedLevel = playerData.GetUpgradeOptionLevel(UpgradeOptionType.FoodSpeed);
            m_MaxFood = (int)SQLiteDataManager.GetInstance().GetUpgradeCostData(maxLevel, (int)UpgradeOptionType.FoodMax).Attribute;
            m_FoodSpeed = (float)SQLiteDataManager.GetInstance().GetUpgradeCostData(speedLevel, (int)UpgradeOptionType.FoodSpeed).Attribute;
            m_Food = 0f;
        }

        protected override void InitSoldier(GameObject obj)
        {
            LocalPlayer.PlaceSoldier(obj, false, m_WaitSoldier, Camp.Enemy, RoleDirection.Left, FightData.GetInstance().FightInfo.RightPoint - new Vector3(50f, 0f, 0f));
        }

        protected override void ReInitSoldier(GameObject obj)
        {
            LocalPlayer.PlaceSoldier(obj, true, m_WaitSoldier, Camp.Enemy, RoleDirection.Left, FightData.GetInstance().FightInfo.RightPoint - new Vector3(50f, 0f, 0f));
        }
    }
}
