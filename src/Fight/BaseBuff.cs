using System.Collections.Generic;
using UnityEngine;

namespace Fight
{
    public class BuffAttData
    {
        public BuffAttData() { }

        public string attKey { get; set; }
        public int percent { get; set; }
        public int fixedValue { get; set; }
    }

    /// <summary>
    /// Base status effect. A buff stays in its owner's list while m_running is true; BuffSystem
    /// calls OnExit and removes it once the flag drops.
    /// </summary>
    public class BuffBase
    {
        protected int m_buffId;
        protected int m_createrId;
        protected int m_mount;
        /// <summary>
        /// m_mount is the effect attach point (1 head, 2 body, 3 foot as used by BuffSystem); other
        /// values show no visual effect.
        /// </summary>
        protected Role m_own;
        protected bool m_running = true;
        protected List<string> m_variables = new List<string>();

        public void Init(int buffId, Role own, int mount)
        {
            m_buffId = buffId;
            m_own = own;
            m_mount = mount;
        }

        public virtual void Update(float dt)
        { }

        public virtual void OnEnter()
        { }

        public virtual void OnExit()
        { }

        public bool CheckRunning()
        {
            return m_running;
        }

        public int GetCreaterId()
        {
            return m_createrId;
        }

        public void SetCreaterId(int createrId)
        {
            m_createrId = createrId;
        }

        public int GetBuffId()
        {
            return m_buffId;
        }

        public int GetMount()
        {
            return m_mount;
        }
    }

    /// <summary>
    /// Timed buff: applies all attributes once on enter and reverts them on exit, so OnExit must
    /// mirror OnEnter exactly.
    /// </summary>
    public class BuffContinue : BuffBase
    {
        protected float m_elapsed;
        protected float m_interval;
        protected List<BuffAttData> m_attList = new List<BuffAttData>();

        public void Init(int buffId, Role own, int mount, BuffData buffData, float interval)
        {
            Init(buffId, own, mount);
            m_interval = interval;
            // Up to five attribute slots; a slot whose key is "none" is skipped.
            BuffAttData attData01 = BuffTools.CreateAttData(buffData.Attributes1, buffData.Percent1, buffData.FixedValue1);
            if (attData01 != null)
            {
                m_attList.Add(attData01);
            }
            BuffAttData attData02 = BuffTools.CreateAttData(buffData.Attributes2, buffData.Percent2, buffData.FixedValue2);
            if (attData02 != null)
            {
                m_attList.Add(attData02);
            }
            BuffAttData attData03 = BuffTools.CreateAttData(buffData.Attributes3, buffData.Percent3, buffData.FixedValue3);
            if (attData03 != null)
            {
                m_attList.Add(attData03);
            }
            BuffAttData attData04 = BuffTools.CreateAttData(buffData.Attributes4, buffData.Percent4, buffData.FixedValue4);
            if (attData04 != null)
            {
                m_attList.Add(attData04);
            }
            BuffAttData attData05 = BuffTools.CreateAttData(buffData.Attributes5, buffData.Percent5, buffData.FixedValue5);
            if (attData05 != null)
            {
                m_attList.Add(attData05);
            }
        }

        public override void Update(float dt)
        {
            // An interval of -1 makes the buff permanent until it is removed explicitly.
            if (m_interval == -1f || !m_running)
            {
                return;
            }
            m_elapsed += dt;
            // Expiry uses a strict greater-than, so the buff lasts slightly longer than the
            // interval, until the first frame past it.
            if (m_elapsed > m_interval)
            {
                m_running = false;
            }
        }

        public override void OnEnter()
        {
            for (int i = 0; i < m_attList.Count; i++)
            {
                BuffTools.BuffAttChange(m_attList[i].attKey, m_own, m_attList[i].percent, m_attList[i].fixedValue, true);
            }
        }

        public override void OnExit()
        {
            for (int i = 0; i < m_attList.Count; i++)
            {
                BuffTools.BuffAttChange(m_attList[i].attKey, m_own, m_attList[i].percent, m_attList[i].fixedValue, false);
            }
        }
    }

    /// <summary>
    /// Periodic buff: applies its attributes every interval and never reverts them, since there is
    /// no OnExit override. Effects accumulate, e.g. hp +10 over 3 ticks adds 30.
    /// </summary>
    public class BuffDotHot : BuffBase
    {
        protected float m_elapsed;
        protected float m_interval;
        protected int m_curNum;
        protected int m_maxNum;
        protected List<BuffAttData> m_attList = new List<BuffAttData>();

        public void Init(int buffId, Role own, int mount, BuffData buffData, float interval)
        {
            Init(buffId, own, mount);
            m_interval = interval;
            // TouchNum of -1 means it ticks forever. Otherwise it stops after that many ticks; 0
            // or 1 both stop after the first tick.
            m_maxNum = buffData.TouchNum;
            BuffAttData attData01 = BuffTools.CreateAttData(buffData.Attributes1, buffData.Percent1, buffData.FixedValue1);
            if (attData01 != null)
            {
                m_attList.Add(attData01);
            }
            BuffAttData attData02 = BuffTools.CreateAttData(buffData.Attributes2, buffData.Percent2, buffData.FixedValue2);
            if (attData02 != null)
            {
                m_attList.Add(attData02);
            }
            BuffAttData attData03 = BuffTools.CreateAttData(buffData.Attributes3, buffData.Percent3, buffData.FixedValue3);
            if (attData03 != null)
            {
                m_attList.Add(attData03);
            }
            BuffAttData attData04 = BuffTools.CreateAttData(buffData.Attributes4, buffData.Percent4, buffData.FixedValue4);
            if (attData04 != null)
            {
                m_attList.Add(attData04);
            }
            BuffAttData attData05 = BuffTools.CreateAttData(buffData.Attributes5, buffData.Percent5, buffData.FixedValue5);
            if (attData05 != null)
            {
                m_attList.Add(attData05);
            }
        }

        public override void Update(float dt)
        {
            if (!m_running)
            {
                return;
            }
            m_elapsed += dt;
            if (m_elapsed > m_interval)
            {
                OnDotHot();
                // The timer resets to 0 rather than subtracting the interval, so the leftover time
                // is dropped and ticks drift later on long frames.
                m_elapsed = 0f;
                if (m_maxNum != -1)
                {
                    m_curNum += 1;
                    if (m_curNum >= m_maxNum)
                    {
                        m_running = false;
                    }
                }
            }
        }

        protected void OnDotHot()
        {
            for (int i = 0; i < m_attList.Count; i++)
            {
                BuffTools.BuffAttChange(m_attList[i].attKey, m_own, m_attList[i].percent, m_attList[i].fixedValue, true);
            }
        }
    }
}
