/*
 * Holds battle-wide state in a lazily created singleton: who fights (the local player, monsters or
 * an opponent), spawn wave lists, score, time, and a FightDataInfo describing map size, edges,
 * spawn points and city wall. Each Init overload clears earlier battle data with Reset, builds the
 * local player and the side it faces, then calls InitFightInfo. InitFightInfo picks a table row by
 * battle type, derives map width from background size and reads spawn points from the
 * miscellaneous table. Because the instance lives across battles, values from a prior fight
 * persist unless Reset or InitFightInfo overwrites them.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Fight
{
    /// <summary>
    /// Per-battle map and wall description, refilled by InitFightInfo each time a fight is set up.
    /// </summary>
    public class FightDataInfo
    {
        public float MapWidth = 0; //地图宽度（像素）

        public float CityWalMaxHp = 0;


        public string BattleType = string.Empty;

        public int BattleId = -1;

        /// <summary>
        /// Background size tier taken from the table row; it picks the width scale and which four
        /// miscellaneous rows hold the spawn points.
        /// </summary>
        public int MapSize = 1;

        public float MapRealSize = 1f;

        /// <summary>
        /// MapLeft and MapRight are the horizontal edges at minus and plus half the map width,
        /// centred on the origin.
        /// </summary>
        public Vector3 MapLeft = new Vector3();

        public Vector3 MapRight = new Vector3();

        public string MapName = "BattleMap_1";

        /// <summary>
        /// Spawn points read from the miscellaneous table; only x and y are filled and z is 0.
        /// </summary>
        public Vector3 LeftPoint = new Vector3();

        public Vector3 RightPoint = new Vector3();

        public string CityWallSkin = string.Empty;
    }


    public class FightData
    {
        /// <summary>
        /// Backing field for GetInstance; it is public, so code elsewhere can replace or clear the
        /// shared instance.
        /// </summary>
        public static FightData m_fightData;

        /// <summary>
        /// Activity-table row ids; GetPVPCopiesID is the first of three consecutive rows picked at
        /// random for PVP and friend fights.
        /// </summary>
        public static int EndLessCopiesID = 300101;

        public static int GetPVPCopiesID = 300201;

        public static int AncientCopiesID = 300401;

        /// <summary>
        /// FightMain.Update overwrites this every frame with the NGUI root's x scale.
        /// </summary>
        public static float ScaleRate = 0.003125f;//20140723 rescale

        public string m_fightPlace;

        public bool m_isGameOver = false;

        public bool m_isLeftWin = false;

        public int m_star = 0;

        /// <summary>
        /// City skill ids for the left and right sides; -1 means none. Reset does not clear them.
        /// </summary>
        public int m_uiSkillIDL = -1;

        public int m_uiSkillIDR = -1;

        public int m_uiSkillLevelR = 0;



        private float m_FightTime = 0f;
        public float FightTime
        {
            get { return m_FightTime; }
            set { m_FightTime = value; }
        }

        private float m_CityWallHPL = 0f;
        public float CityWallHPL
        {
            get { return m_CityWallHPL; }
            set { m_CityWallHPL = value; }
        }

        private int m_Score;
        public int Score
        {
            get { return m_Score; }
            set { m_Score = value; }
        }

        private int m_Gold = 0;
        public int Gold
        {
            get { return m_Gold; }
            set { m_Gold = value; }
        }

        private int m_Diamond = 0;
        public int Diamond
        {
            get { return m_Diamond; }
            set { m_Diamond = value; }
        }

        private int m_BossSkillUseNum = 0;
        public int BossSkillUseNum
        {
            get { return m_BossSkillUseNum; }
            set { m_BossSkillUseNum = value; }
        }

        /// <summary>
        /// The public field and the read-only property return the same list; Reset clears it in
        /// place, so references held elsewhere see the cleared list.
        /// </summary>
        public List<int> m_UseSkillList = new List<int>();
        public List<int> UseSkillList
        {
            get { return m_UseSkillList; }
        }

        public bool IsPause
        {
            get;
            set;
        }


        public long PauseStartTime
        {
            get;
            set;
        }


        public long PauseEndTime
        {
            get;
            set;
        }

        private FightDataInfo m_FightInfo = new FightDataInfo();
        public FightDataInfo FightInfo
        {
            get { return m_FightInfo; }
            set { m_FightInfo = value; }
        }


        /// <summary>
        /// Selects which result panels the settlement screens show; no Init overload sets it.
        /// </summary>
        public FightType m_fightType;

        private LocalPlayerData m_LocalPlayer;
        public LocalPlayerData LocalPlayer
        {
            get { return m_LocalPlayer; }
        }

        private MonsterData m_MonsterData;
        public MonsterData Monster
        {
            get { return m_MonsterData; }
        }

        private OtherPlayerData m_OtherPlayerData;
        public OtherPlayerData OtherPlayer
        {
            get { return m_OtherPlayerData; }
        }

        /// <summary>
        /// Wave lists filled by the dungeon Init from monster data; Reset nulls all three, so a
        /// later battle without monsters starts with none.
        /// </summary>
        public SoldierGroup m_soliderGroup = new SoldierGroup();





        /// <summary>
        /// Creates the shared instance on first call and returns the same one afterwards.
        /// </summary>
        public static FightData GetInstance()
        {
            if (m_fightData == null)
            {
                m_fightData = new FightData();
            }
            return m_fightData;
        }

        //注意！
        //m_fightData是单例，如果在战斗流程中赋值，会产生关联，导致鬼兵
        public NetMonsterGroup opponent
        {
            get;
            set;
        }

        public int skillUseNum
        {
            get;
            set;
        }


        public List<NetFriendSoldier> friendSoldier
        {
            get;
            set;
        }

        /// <summary>
        /// 武场
        /// </summary>
        /// <param name="friendSoldier"></param>
        /// <param name="oppoentData"></param>
        public void Init(int battleID, List<NetFriendSoldier> friendSoldier, PVPFightData oppoentData)
        {
            // The local player is built from the skillUseNum property, not a parameter, so callers
            // set that property first. For PVP, friend, stage and ancient types, InitFightInfo
            // reads OtherPlayer, so oppoentData must be non-null for them.
            Reset();
            m_LocalPlayer = LocalPlayerData.Create(skillUseNum, friendSoldier);
            if (oppoentData != null)
            {
                m_OtherPlayerData = OtherPlayerData.Create(oppoentData);
            }
            InitFightInfo(battleID);
        }

        /// <summary>
        /// 副本
        /// </summary>
        /// <param name="friendSoldier"></param>
        /// <param name="monsterData"></param>
        public void Init(int battleID, int skillUseNum, List<NetFriendSoldier> friendSoldier, NetMonsterGroup monsterData)
        {
            // A Monster string of "-1" marks an absent group and leaves that list null; any other
            // string is parsed into fixed, event or interval waves.
            Reset();
            m_LocalPlayer = LocalPlayerData.Create(skillUseNum, friendSoldier);
            if (monsterData != null)
            {
                m_MonsterData = MonsterData.Create(monsterData);

                if (m_MonsterData.Monster1 != "-1")
                {
                    m_soliderGroup.m_soldierGroup1 = MonsterGroupController.ToListInFixed(m_MonsterData.Monster1);
                }
                if (m_MonsterData.Monster2 != "-1")
                {
                    m_soliderGroup.m_soldierGroup2 = MonsterGroupController.ToListInEvent(m_MonsterData.Monster2);
                }
                if (m_MonsterData.Monster3 != "-1")
                {
                    m_soliderGroup.m_soldierGroup3 = MonsterGroupController.ToListInInterval(m_MonsterData.Monster3);
                }
            }
            InitFightInfo(battleID);
        }

        /// <summary>
        /// 军团挑战BOSS
        /// </summary>
        /// <param name="friendSoldier"></param>
        /// <param name="bossHP"></param>
        public void Init(int battleID, int bossHP, List<NetFriendSoldier> friendSoldier)
        {
            // InitFightInfo runs without a wall HP, so the tribe-boss branch sets -1; the line
            // after it then replaces that with bossHP, and swapping the two would leave -1.
            Reset();
            m_LocalPlayer = LocalPlayerData.Create(0, friendSoldier);
            InitFightInfo(battleID);
            m_FightInfo.CityWalMaxHp = bossHP;
        }





        /// <summary>
        /// Clears only the participants, skill list and wave lists; fight type, skill ids, star
        /// count, gold and diamond keep their values.
        /// </summary>
        public void Reset()
        {
            m_UseSkillList.Clear();
            m_LocalPlayer = null;
            m_MonsterData = null;
            m_OtherPlayerData = null;
            m_soliderGroup.m_soldierGroup1 = null;
            m_soliderGroup.m_soldierGroup2 = null;
            m_soliderGroup.m_soldierGroup3 = null;
        }

        /// <summary>
        /// Every caller passes only battleID, so cityWallHP is -1 on entry.
        /// </summary>
        private void InitFightInfo(int battleID, int cityWallHP = -1)
        {
            m_isLeftWin = false;
            m_isGameOver = false;
            m_FightTime = 0f;
            m_CityWallHPL = 0f;
            m_BossSkillUseNum = 0;
            m_Score = 0;

            // The battle type comes from FightDataManager's current battle, not from the id, and
            // picks the table used below.
            m_FightInfo.BattleType = FightDataManager.Instance().CurrentBattle.InstanceName;
            m_FightInfo.BattleId = battleID;

            CopiesBGDB bgdb = null;
            // Normal, special and gold fights read wall HP and the enemy camp skin from the copies
            // table.
            if (m_FightInfo.BattleType == NormalFight.Name || m_FightInfo.BattleType == SpecialFight.Name || m_FightInfo.BattleType == GoldFight.Name)
            {
                CopiesDB db = SQLiteDataManager.GetInstance().GetCopiesDBData(m_FightInfo.BattleId);
                bgdb = db.GetModelData();
                m_FightInfo.CityWalMaxHp = db.EneBlood;
                m_FightInfo.CityWallSkin = "WallRight" + bgdb.EnemCamp;
            }
            else if (m_FightInfo.BattleType == TribeBossFight.Name)
            {
                TribeBossCopies db = ManagerHelper.GetDBDataManager().GetTribeBossCopy(m_FightInfo.BattleId);
                bgdb = db.GetModelData();
                m_FightInfo.CityWalMaxHp = cityWallHP;
            }
            else
            {
                // Other types use the activity table. PVP and friend fights ignore the battle id
                // and pick row 300201, 300202 or 300203, because Random.Range with int bounds
                // excludes the upper bound 3.
                int id = m_FightInfo.BattleId;
                if (m_FightInfo.BattleType == PVPFight.Name || m_FightInfo.BattleType == FriendFight.Name)
                {
                    id = GetPVPCopiesID + Random.Range(0, 3);
                }
                ActivityCopiesDB db = SQLiteDataManager.GetInstance().GetActivityCopiesDBData(id);
                bgdb = db.GetModelData();
                m_FightInfo.CityWallSkin = "WallRight" + bgdb.EnemCamp;
                // PVP, friend and ancient fights replace the camp skin with a fixed left wall
                // skin.
                if (m_FightInfo.BattleType == PVPFight.Name || m_FightInfo.BattleType == FriendFight.Name
                    || m_FightInfo.BattleType == AncientFight.Name)
                {
                    m_FightInfo.CityWallSkin = "WallLeft1";
                }
            }

            m_FightInfo.MapSize = bgdb.BgSize;
            float scaling = 0;
            // Size tiers map to width scales 1, 1.5, 2 and 3, and any other value falls back to 1;
            // e.g. tier 2 gives MapWidth 1704 with edges at -852 and 852.
            switch (bgdb.BgSize)
            {
                case 1:
                    scaling = 1;
                    break;
                case 2:
                    scaling = 1.5f;
                    break;
                case 3:
                    scaling = 2;
                    break;
                case 4:
                    scaling = 3;
                    break;
                default:
                    scaling = 1;
                    break;
            }
            m_FightInfo.MapName = bgdb.FightBg;
            m_FightInfo.MapWidth = scaling * 1136;
            m_FightInfo.MapLeft.Set(-m_FightInfo.MapWidth / 2, 0, 0);
            m_FightInfo.MapRight.Set(m_FightInfo.MapWidth / 2, 0, 0);

            // Each size tier owns four consecutive miscellaneous rows: left x, left y, right x,
            // right y. Tier 1 starts at row 1 and tier 3 at row 9.
            int MiscellTypeStartID = (m_FightInfo.MapSize - 1) * 4 + 1;

            // Vector3 is a struct, so assigning V3 to LeftPoint copies it, and reusing V3 for
            // RightPoint leaves LeftPoint unchanged.
            Vector3 V3 = new Vector3();
            V3.x = SQLiteDataManager.GetInstance().GetMiscellData(MiscellTypeStartID).Value;
            V3.y = SQLiteDataManager.GetInstance().GetMiscellData(MiscellTypeStartID + 1).Value;
            V3.z = 0f;
            m_FightInfo.LeftPoint = V3;
            V3.x = SQLiteDataManager.GetInstance().GetMiscellData(MiscellTypeStartID + 2).Value;
            V3.y = SQLiteDataManager.GetInstance().GetMiscellData(MiscellTypeStartID + 3).Value;
            V3.z = 0f;
            m_FightInfo.RightPoint = V3;

            if (m_FightInfo.BattleType == FriendFight.Name || m_FightInfo.BattleType == PVPFight.Name
                || m_FightInfo.BattleType == StageFight.Name || m_FightInfo.BattleType == AncientFight.Name)
            {
                // Wall HP grows with the opponent's city level n as 1800 * n(n+1)/2, so n = 3
                // gives 10800. skillAddition is 0, which makes the last factor 1. This overrides
                // any HP set earlier in the method.
                float skillAddition = 0f;
                int upCityLv = GetInstance().OtherPlayer.Info.UpCityLv;
                m_FightInfo.CityWalMaxHp = 1800 * (1.0f + upCityLv) * upCityLv / 2f * (1f + skillAddition);
            }
        }
    }
}
