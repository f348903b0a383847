using System.Collections.Generic;
using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Produces the enemy waves of a battle from the three wave lists FightData decoded:
    /// fixed groups appear at their time into the fight; event groups at their time after the
    /// enemy wall was first hit; interval groups, once the enemy wall's HP is at or below their
    /// percent, every m_time seconds (m_lastTime holds the last time they came). Each group brings
    /// m_num monsters of table id m_id, which start in front of the right wall, face left and
    /// walk; each group that comes is the next wave. The endless and boss fights bring their waves
    /// from their rows instead (m_WaveList): the endless groups one after another, round again after
    /// the last, or the boss of the boss row; each the group's Time after the one before. Clear stops
    /// production when the battle ends.
    /// </summary>
    public class ProduceManager : MonoBehaviour
    {
        private List<FixedMonsterGroup> m_FixedList = new List<FixedMonsterGroup>();
        private List<EventMonsterGroup> m_EventList = new List<EventMonsterGroup>();
        private List<IntervalMonsterGroup> m_IntervalList = new List<IntervalMonsterGroup>();
        private float m_Time = 0f;
        private float m_EventTime = 0f;
        private int m_Wave = 0;
        private bool m_Running = true;
        private List<EndLessMonsterGroup> m_WaveList;
        private float m_NextWaveTime = 0f;

        private static ProduceManager m_Instance = null;
        public static ProduceManager Instance
        {
            get { return m_Instance; }
        }

        void Awake()
        {
            m_Instance = this;
        }

        void Start()
        {
            SoldierGroup group = FightData.GetInstance().m_soliderGroup;
            if (group.m_soldierGroup1 != null)
            {
                m_FixedList.AddRange(group.m_soldierGroup1);
            }
            if (group.m_soldierGroup2 != null)
            {
                m_EventList.AddRange(group.m_soldierGroup2);
            }
            if (group.m_soldierGroup3 != null)
            {
                m_IntervalList.AddRange(group.m_soldierGroup3);
            }
            string battle = FightDataManager.Instance().CurrentBattle.InstanceName;
            if (battle == EndLessFight.Name)
            {
                m_WaveList = SQLiteDataManager.GetInstance().GetEndLessMonsterGroupList();
            }
            else if (battle == BossFight.Name)
            {
                BossMonsterBase boss = SQLiteDataManager.GetInstance().GetBossData(PlayerDataManager.GetInstance().bossShowData.Value.bossInfo.BossId);
                m_WaveList = new List<EndLessMonsterGroup> { new EndLessMonsterGroup { MonsterId = boss.MonsterId, Num = 1, Time = boss.Time } };
            }
        }

        void Update()
        {
            if (!m_Running || FightData.GetInstance().m_isGameOver)
            {
                return;
            }
            float dt = Time.deltaTime;
            m_Time += dt;

            for (int i = 0; i < m_FixedList.Count; i++)
            {
                if (m_FixedList[i].m_time <= m_Time)
                {
                    CreateMonsters(m_FixedList[i].m_id, m_FixedList[i].m_num);
                    m_FixedList.RemoveAt(i);
                    i--;
                }
            }

            if (RoleManager.Instance.IsHitCityWall)
            {
                m_EventTime += dt;
                for (int i = 0; i < m_EventList.Count; i++)
                {
                    if (m_EventList[i].m_time <= m_EventTime)
                    {
                        CreateMonsters(m_EventList[i].m_id, m_EventList[i].m_num);
                        m_EventList.RemoveAt(i);
                        i--;
                    }
                }
            }

            if (m_WaveList != null && m_WaveList.Count > 0 && m_NextWaveTime <= m_Time)
            {
                EndLessMonsterGroup wave = m_WaveList[m_Wave % m_WaveList.Count];
                m_NextWaveTime = m_Time + wave.Time;
                CreateMonsters(wave.MonsterId, wave.Num);
            }

            float wallPercent = GetEnemyWallPercent();
            for (int i = 0; i < m_IntervalList.Count; i++)
            {
                IntervalMonsterGroup interval = m_IntervalList[i];
                if (wallPercent * 100f <= interval.m_percent && m_Time - interval.m_lastTime >= interval.m_time)
                {
                    interval.m_lastTime = m_Time;
                    CreateMonsters(interval.m_id, interval.m_num);
                }
            }
        }

        public void Clear()
        {
            m_Running = false;
            m_FixedList.Clear();
            m_EventList.Clear();
            m_IntervalList.Clear();
            m_WaveList = null;
        }

        private float GetEnemyWallPercent()
        {
            GameObject wall = RoleManager.Instance.CityWallR;
            if (wall == null)
            {
                return 1f;
            }
            RoleInfo info = wall.GetComponent<RoleInfo>();
            return info.MaxHP > 0f ? info.CurHP / info.MaxHP : 1f;
        }

        private void CreateMonsters(int monsterId, int num)
        {
            MonsterBase monster = SQLiteDataManager.GetInstance().GetMonsterData(monsterId);
            if (monster == null)
            {
                return;
            }
            m_Wave++;
            EventHelper.SendEventWave(m_Wave);
            // The endless settlement reports the wave reached (EndLessFight).
            SceneShardData.GetInstance().SetInt("EndLessWave", m_Wave);
            for (int i = 0; i < num; i++)
            {
                RoleManager.Instance.NewObj(
                    (obj) => { CreateMonster(obj, monster, false); },
                    (obj) => { CreateMonster(obj, monster, true); });
            }
        }

        private void CreateMonster(GameObject obj, MonsterBase monster, bool reInit)
        {
            obj.SetActive(true);
            obj.transform.parent = RoleManager.Instance.Transform;
            obj.transform.localRotation = Quaternion.identity;
            obj.transform.localScale = Vector3.one;

            Soldier soldier = obj.GetComponent<Soldier>();
            if (reInit)
            {
                soldier.ReInit((SoldierBaseDB)monster, monster.IsBoss == 1, Camp.Enemy, RoleDirection.Left, 0);
            }
            else
            {
                soldier.Init((SoldierBaseDB)monster, monster.IsBoss == 1, Camp.Enemy, RoleDirection.Left, 0);
            }
            Vector3 startPos = FightData.GetInstance().FightInfo.RightPoint + new Vector3(-50f, monster.GetModelData().Sort * 5f - 30f, 0f);
            obj.transform.localPosition = startPos;
            soldier.m_OriginalPos = startPos;
            soldier.ChangeState(WalkState.ClassName());
        }
    }
}
