/*
 * Holds the battle stats of one deployable soldier type together with its deployment cooldown and
 * food cost. One Create overload copies the already computed stats of a player's owned soldier.
 * The other derives stats from the base table at the PvP level with evolve 0. IsCDComplete starts
 * true. BattlePlayer.CreateSoldier clears it when food is spent, and Update counts time until
 * CDTime is passed and then sets it again.
 */
namespace Fight
{
    public class BattleSoldier
    {
        int m_Id;
        int m_Evolve;
        int m_Star;
        float m_CDTime;
        FoodCostState m_FoodState;

        /// <summary>
        /// A counter rather than a flag: setting LimitSoldier to true increments it, false
        /// decrements it, and the getter is true while it is above 0.
        /// </summary>
        int m_LimitSoldier;

        int m_Atk;
        int m_HP;
        float m_AtkSpeed;
        float m_MoveSpeed;
        float m_AtkRange;
        int m_AtkDistance;
        float m_Crit;
        float m_CritHurt;
        float m_Dodge;
        float m_Food;
        /// <summary>
        /// Food cost at initialisation, kept so that Food can be changed later while the original
        /// value stays readable.
        /// </summary>
        float m_BaseFood;
        bool m_IsCDComplete;

    
        SoldierBase m_SoldierBase;

        //当前计时
        float m_CurrentTime;

        public BattleSoldier()
        {
            m_Id = 0;
            m_Evolve = 0;
            m_CDTime = 0;
            m_FoodState = FoodCostState.Normal;

            m_LimitSoldier = 0;

            m_Atk = 0;
            m_HP = 0;
            m_AtkSpeed = 0.0f;
            m_MoveSpeed = 0.0f;
            m_AtkRange = 0.0f;
            m_AtkDistance = 0;
            m_Crit = 0;
            m_CritHurt = 0;
            m_Dodge = 0;
            m_Food = 0;

            m_CurrentTime = 0f;
            // Starts ready, so a soldier can be deployed at once when there is enough food.
            m_IsCDComplete = true;
        }

        public int Id
        {
            get { return m_Id; }
        }

        public int Evolve
        {
            get { return m_Evolve; }
        }

        public int Star
        {
            get { return m_Star; }
        }

        public float CDTime
        {
            get { return m_CDTime; }
            set { m_CDTime = value; }
        }

        public FoodCostState FoodState
        {
            get { return m_FoodState; }
            set { m_FoodState = value; }
        }

        public bool LimitSoldier
        {
            get { return m_LimitSoldier > 0; }
            set
            {
                // For example, true, true, false leaves the counter at 1, so LimitSoldier still
                // reads true.
                if (value)
                {
                    m_LimitSoldier += 1;
                }
                else
                {
                    m_LimitSoldier -= 1;
                }
            }
        }

        public float Atk
        {
            get { return m_Atk; }
            // The cast truncates toward zero: 12.7 stores 12 and -3.9 stores -3.
            set { m_Atk = (int)value; }
        }

        public float HP
        {
            get { return m_HP; }
			set { m_HP = (int)value; }
        }

        public float AtkSpeed
        {
            get { return m_AtkSpeed; }
        }

        public float MoveSpeed
        {
            get { return m_MoveSpeed; }
            set { m_MoveSpeed = value; }
        }

        public float AtkRange
        {
            get { return m_AtkRange; }
        }

        public float AtkDistance
        {
            get { return m_AtkDistance; }
        }

        public float Crit
        {
            get { return m_Crit;}
        }

        public float CritHurt
        {
            get { return m_CritHurt; }
        }

        public float Dodge
        {
            get { return m_Dodge; }
            set { m_Dodge = value; }
        }

        public float Food
        {
            get { return m_Food; }
            set { m_Food = value; }
        }

        public float BaseFood
        {
            get { return m_BaseFood; }
        }

        public bool IsCDComplete
        {
            get { return m_IsCDComplete; }
            set { m_IsCDComplete = value; }
        }

        public SoldierBase BaseData
        {
            get { return m_SoldierBase; }
        }

        public static BattleSoldier Create(PlayerSoldier soldier)
        {
            BattleSoldier battleSoldier = new BattleSoldier();
            // Init returns true even for a null source, so Create never returns null. A null
            // source yields a soldier with the constructor defaults.
            if (battleSoldier != null && battleSoldier.Init(soldier))
            {
                return battleSoldier;
            }

            return null;
        }

        public bool Init(PlayerSoldier soldier)
        {
            if (soldier != null)
            {
                // This overload does not set m_Id, which stays 0.
                m_SoldierBase = soldier.GetBaseData();

                m_Evolve = soldier.evolve;
                m_Star = soldier.star;
                m_CDTime = (float)m_SoldierBase.CD;

                m_Atk = soldier.SoldierAtk;
                m_HP = soldier.SoldierHP;
                m_AtkSpeed = soldier.SoldierAtkSpeed;
                m_MoveSpeed = soldier.SoldierMoveSpeed;
                m_AtkRange = soldier.SoldierAtkRange;
                m_AtkDistance = soldier.SoldierAtkDistance;
                m_Crit = soldier.SoldierCrit;
                m_CritHurt = soldier.SoldierCritHurt;
                m_Dodge = soldier.SoldierDodge;
                m_Food = soldier.SoldierFood;
                m_BaseFood = m_Food;
            }

            return true;
        }

        public static BattleSoldier Create(TrackPVPSoldierData soldier)
        {
            BattleSoldier battleSoldier = new BattleSoldier();
            if (battleSoldier != null && battleSoldier.Init(soldier))
            {
                return battleSoldier;
            }

            return null;
        }

        public bool Init(TrackPVPSoldierData soldier)
        {
            if (soldier != null)
            {
                m_Id = soldier.Id;
                m_SoldierBase = ManagerHelper.GetDBDataManager().GetSoldierBase(soldier.KeyId);

                // Attack and HP are scaled from the base table by CalculateAtt at evolve 0 and the
                // PvP level. This overload does not set m_AtkRange, which keeps 0.
                m_Evolve = 0;
                m_Star = m_SoldierBase.Star;
                m_Atk = PublicTools.CalculateAtt(m_SoldierBase.Atk, m_Evolve, soldier.Level);
                m_HP = PublicTools.CalculateAtt(m_SoldierBase.HP, m_Evolve, soldier.Level);
                m_CDTime = (float)m_SoldierBase.CD;
                m_AtkSpeed = (float)m_SoldierBase.GetModelData().AtkS;
                m_MoveSpeed = (float)m_SoldierBase.GetModelData().WS;
                m_AtkDistance = (int)m_SoldierBase.GetModelData().AtkD;
                m_Crit = (float)m_SoldierBase.Crit;
                m_CritHurt = (float)m_SoldierBase.CritHurt;
                m_Dodge = (float)m_SoldierBase.Dodge;
                // The food cost comes from the PvP data, not from the base table.
                m_Food = soldier.FoodCost;
                m_BaseFood = m_Food;
            }

            return true;
        }
        public void Update(float dt)
        {
            if (m_IsCDComplete)
            {
                return;
            }

            m_CurrentTime += dt;

            // Because of the strict >, a cooldown of 5 completes on the first update where elapsed
            // time exceeds 5, not at exactly 5. Any overshoot is dropped by the reset.
            if (m_CurrentTime > m_CDTime)
            {
                m_CurrentTime = 0;
                m_IsCDComplete = true;
            }
        }

        public bool GetFoodEnough(float food)
        {
            // With a cost of 5, 5 food is enough and 4.9 is not.
            return food >= m_Food;
        }

        public float GetCDPercent()
        {
            // Reads 0 while the soldier is ready, because the timer is reset on completion.
            return m_CurrentTime / m_CDTime;
        }
    }
}
