/*
 * Holds the timed buffs on one soldier, one per buff id. AddBuff loads the record from SQLite,
 * applies it through OnEnter, stores it and starts an effect keyed by the buff's hash code. Each
 * frame Update advances running buffs and, for stopped ones, calls OnExit, removes the effect
 * under the same key and drops the buff. Remove does the same cleanup at once. Init must set the
 * soldier before AddBuff has any effect.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Fight
{
    /// <summary>
    /// Buff Manager
    /// 持续性Buff
    /// </summary>
    public class ProduceBuffSystem : MonoBehaviour
    {
        private List<ProduceBuffBase> m_BuffList = new List<ProduceBuffBase>();

        public BuffEffect m_BuffEffect;

        public BattleSoldier m_Soldier;

        void Start()
        {
        }

        void Update()
        {
            float dt = Time.deltaTime;
            for (int iBuff = 0; iBuff < m_BuffList.Count; iBuff++)
            {
                ProduceBuffBase buff = m_BuffList[iBuff];
                if (buff.IsRunning)
                {
                    buff.Update(dt);
                }
                else
                {
                    // A buff that stops during its Update is only cleaned up on the next frame's
                    // pass.
                    buff.OnExit();
                    //buff特效移除
                    m_BuffEffect.RemoveEffect(buff.GetHashCode());

                    m_BuffList.RemoveAt(iBuff);
                    // Stepping the index back after RemoveAt revisits the slot the next buff
                    // shifted into, so it is not skipped.
                    if (iBuff-- < 0)
                        break;
                }
            }
        }

        public void Init(BattleSoldier soldier)
        {
            m_Soldier = soldier;
        }

        public void SetEffectVisiable(bool enable)
        {
            m_BuffEffect.gameObject.SetActive(enable);
        }

        //增加buff
        public void AddBuff(int buffId)
        {
            if (m_Soldier == null)
                return;

            // An id already present is ignored: no stacking and no timer refresh.
            for (int iBuff = 0; iBuff < m_BuffList.Count; iBuff++)
            {
                if (m_BuffList[iBuff].BuffId == buffId)
                {
                    return;
                }
            }

            ProduceBuffDB buffData = SQLiteDataManager.GetInstance().GetProduceBuffDBData(buffId);
            if (buffData == null)
                return;

            ProduceBuffContinue buff = new ProduceBuffContinue();
            if (buff != null)
            {
                // DurTime becomes the expiry interval, so -1 there gives a buff that lasts until
                // Remove.
                buff.Init(buffId, m_Soldier, buffData, buffData.DurTime);
                //播放特效
                buff.OnEnter();
                m_BuffList.Add(buff);
                m_BuffEffect.PlayEffect(buff.GetHashCode(), buffData.EffectId, 1, false, 3480);
            }
        }

        /// <summary>
        /// Stops at the first match, which suffices because AddBuff keeps ids unique.
        /// </summary>
        public void Remove(int buffId)
        {
            for (int iBuff = 0; iBuff < m_BuffList.Count; iBuff++)
            {
                ProduceBuffBase buff = m_BuffList[iBuff];
                if (buff.BuffId == buffId)
                {
                    buff.OnExit();
                    //buff特效移除
                    m_BuffEffect.RemoveEffect(buff.GetHashCode());
                    m_BuffList.RemoveAt(iBuff);
                    break;
                }
            }
        }
    }
}
