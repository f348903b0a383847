/*
 * Gives a time-limited buff with an invincible colour state: OnEnter sets RoleManager's invincible
 * flag for m_Camp and gives the buff and colour to every role in the target list for the opposite
 * camp. Update counts m_LifeTime, and once it passes m_TimeInterval, OnExit clears the flag,
 * removes the buff, restores normal colour and destroys the object. A battle listener alive from
 * Awake to OnDestroy gives the same buff and colour to non-CityWall roles of m_Camp entering
 * meanwhile.
 */
using UnityEngine;

using System.Collections.Generic;

namespace Fight
{
    /// <summary>
    /// 无敌技能（改变玩家属性）
    /// </summary>
    public class SkillInvincible : SkillBase
    {
        //战场有新角色进入时的监听
        private EventListener m_Listener = null;

        private void Awake()
        {
            //战场有新角色进入时的监听
            m_Listener = EventDispatcher.GetInstance().RegisterCustomEventListener(EventDefine.Battle, OnBattleEventRoleEnter);
        }

        private void OnDestroy()
        {
            //战场有新角色进入时的监听
            EventDispatcher.GetInstance().RemoveEventListener(m_Listener);
        }

        void Start()
        {
            // Starts the countdown at zero even if Init ran earlier.
            m_LifeTime = 0;
        }

        void Update()
        {
            //效果时间累计
            m_LifeTime += Time.deltaTime;

            // Strictly greater than: with an interval of 5, exit happens on the first frame after
            // 5 s have built up.
            if (m_LifeTime > m_TimeInterval)
            {
                m_LifeTime = 0;
                OnExit();
            }
        }

        public override void Init(int skillId, Camp camp, GameObject parent)
        {
            base.Init(skillId, camp, parent);
            OnEnter();
        }

        public override void OnEnter()
        {
            // The target list is taken for the camp opposite m_Camp, while the flag is set for
            // m_Camp itself.
            Camp camp = m_Camp == Camp.Friend ? Camp.Enemy : Camp.Friend;
            RoleManager.Instance.SetInvincibleGo(m_Camp, true);

            List<Role> roles = RoleManager.Instance.GetTargetListByCamp(TrackLine.NONE, camp);
            for (int i = 0; i < roles.Count; i++)
            {
                roles[i].AddBuff(m_SkillData.BuffId, this.GetHashCode());
                roles[i].ChangeColorState(ColorState.Invicindle);
            }

        }

        public override void OnExit()
        {
            Camp camp = m_Camp == Camp.Friend ? Camp.Enemy : Camp.Friend;
            RoleManager.Instance.SetInvincibleGo(m_Camp, false);

            List<Role> roles = RoleManager.Instance.GetTargetListByCamp(TrackLine.NONE, camp);
            for (int i = 0; i < roles.Count; i++)
            {
                // Removal goes by buff id, so any role given this buff loses it here.
                roles[i].RemoveBuff(m_SkillData.BuffId);
                roles[i].ChangeColorState(ColorState.Normal);
            }

            // Destroying the object also runs OnDestroy, which removes the role-enter listener.
            DestroyImmediate(gameObject);
        }

        //新加入战场角色
        private void OnBattleEventRoleEnter(EventCustom ev)
        {
            string eventName = ev.GetString("EventName");
            if (eventName != "RoleEnter")
            {
                return;
            }
            int roleId = ev.GetInt("RoleId");

            //查询后把找到进buffList里
            Role role = RoleManager.Instance.GetRoleById(TrackLine.NONE, roleId);
            // City walls and roles of other camps are skipped, and unknown ids give null and are
            // ignored.
            if (role != null && role.Info.RoleType != RoleType.CityWall &&
                role.Info.RoleCamp == m_Camp)
            {
                role.AddBuff(m_SkillData.BuffId, this.GetHashCode());
                role.ChangeColorState(ColorState.Invicindle);
            }
        }

    }
}
