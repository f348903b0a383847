/*
 * Plain data for enemy spawn waves, split into fixed, event and interval groups. FightData fills
 * the three lists from monster data and nulls them on reset. Each entry holds a time, a count and
 * an id that defaults to -1.
 */
using UnityEngine;
using System.Collections.Generic;

public class SoldierGroup
{
    public List<FixedMonsterGroup> m_soldierGroup1;
    public List<EventMonsterGroup> m_soldierGroup2;
    public List<IntervalMonsterGroup> m_soldierGroup3;
}

public class FixedMonsterGroup
{
    public float m_time = 0.0f;
    public int m_num = 0;
    public int m_id = -1;
}

public class EventMonsterGroup
{
    public float m_time = 0.0f;         // 波数时间
    public int m_num = 0;              // 波数个数
    public int m_id = -1;
}

public class IntervalMonsterGroup
{
    public float m_time = 0.0f;             // 波数时间
    public int m_percent = 0;              // 波数百分比
    public int m_num = 0;                  // 波数个数
    public float m_lastTime = 0.0f;
    public int m_id = -1;
}
