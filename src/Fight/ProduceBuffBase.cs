using System.Collections.Generic;
using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Base for buffs on troop production; same lifecycle as BuffBase, but it targets a
    /// BattleSoldier.
    /// </summary>
    public class ProduceBuffBase
    {
        protected int m_BuffId;
        protected BattleSoldier m_Soldier;
        /// <summary>
        /// Starts as running; subclasses clear it to end the buff.
        /// </summary>
        protected bool m_Running = true;
        protected List<string> m_variables = new List<string>();

        public bool IsRunning
        {
            get { return m_Running; }
        }

        public int BuffId
        {
            get { return m_BuffId; }
        }

        public void Init(int buffId, BattleSoldier soldier)
        {
            m_BuffId = buffId;
            m_Soldier = soldier;
        }

        public virtual void Update(float dt)
        {}

        public virtual void OnEnter()
        {}

        public virtual void OnExit()
        {}
    }
}
