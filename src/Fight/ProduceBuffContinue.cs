/*
 * Applies a timed attribute buff to a soldier. Init builds at most one attribute change from the
 * buff record; OnEnter applies each change and OnExit undoes it with the same values and a false
 * flag, so the two calls must pair. Update counts time until the interval is passed, then clears
 * m_Running.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Fight
{
    //持续性Buff
    public class ProduceBuffContinue : ProduceBuffBase
    {
        protected float m_elapsed;
        protected float m_interval;

        protected List<BuffAttData> m_attList = new List<BuffAttData>();

        public ProduceBuffContinue()
        {
        }

        /// <summary>
        /// Calling Init again appends another attribute change, which OnEnter and OnExit then apply
        /// too.
        /// </summary>
        public void Init(int buffId, BattleSoldier soldier, ProduceBuffDB buffData, float interval)
        {
            Init(buffId, soldier);
            m_interval = interval;
            BuffAttData effect = BuffTools.CreateAttData(buffData.Attributes, buffData.Percent, buffData.FixedValue);
            if (effect != null)
                m_attList.Add(effect);
        }

        /// <summary>
        /// An interval of -1 means the buff never expires by time. Expiry needs elapsed strictly
        /// greater than the interval: with 5, elapsed 5.0 still runs.
        /// </summary>
        public override void Update(float dt)
        {
            if (m_interval == -1.0f || !m_Running)
                return;

            m_elapsed += dt;

            if (m_elapsed > m_interval)
                m_Running = false;
        }

        public override void OnEnter()
        {
            for (int iAtt = 0; iAtt < m_attList.Count; iAtt++)
            {
                BuffTools.ProduceBuffAttChange(m_attList[iAtt].attKey, m_Soldier, m_attList[iAtt].percent, m_attList[iAtt].fixedValue, true);
            }
        }

        public override void OnExit()
        {
            for (int iAtt = 0; iAtt < m_attList.Count; iAtt++)
            {
                BuffTools.ProduceBuffAttChange(m_attList[iAtt].attKey, m_Soldier, m_attList[iAtt].percent, m_attList[iAtt].fixedValue, false);
            }
        }
    }
}
