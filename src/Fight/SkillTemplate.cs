/*
 * Generic timed skill. Init spawns the screen effect named by the skill data and buffs the roles
 * returned for the caster's camp, and the battle listener buffs qualifying roles of other camps
 * that enter later. Update ends the skill once its lifetime passes m_TimeInterval. OnExit removes
 * the buff, applies Harm as a share of max HP to non-tower, non-wall targets and destroys the
 * object.
 */
using Fight;
using System.Collections.Generic;
using UnityEngine;
using LuaFramework;

namespace Fight
{
    public class SkillTemplate : SkillBase
    {
        public GameObject m_ScreenEffect;
        private EventListener m_Listener;

        private void Awake()
        {
            m_LifeTime = 0.0f;
            m_Listener = EventDispatcher.GetInstance().RegisterCustomEventListener( EventDefine.Battle, OnBattleEventRoleEnter );
        }

        void OnDestroy()
        {
            EventDispatcher.GetInstance().RemoveEventListener( m_Listener );
        }

        void Update()
        {
            m_LifeTime = m_LifeTime + Time.deltaTime;
            // The exit fires on the first frame whose accumulated deltaTime exceeds
            // m_TimeInterval, e.g. with a 3-second interval at a steady 60 fps, on frame 181.
            if ( m_LifeTime > m_TimeInterval )
            {
                m_LifeTime = 0.0f;
                OnExit();
            }
        }

        public override void Init( int skillId, Camp camp, GameObject parent )
        {
            base.Init( skillId, camp, parent );

            // The effect prefab is loaded from the Skill module by the name in the data's
            // Adornment field and set up under this object, with its background parts placed under
            // m_Parent.
            GameObject screenEffect = Util.LoadModulePrefab( "Skill", m_SkillData.Adornment );
            m_ScreenEffect = GameObject.Instantiate( screenEffect ) as GameObject;
            if ( m_ScreenEffect != null )
            {
                m_ScreenEffect.transform.parent = transform;
                m_ScreenEffect.transform.localScale = Vector3.one;
                m_ScreenEffect.transform.localPosition = Vector3.zero;
                m_ScreenEffect.GetComponent<SkillScreen>().Init( m_Camp, m_Parent, Vector3.zero );
            }
            OnEnter();
        }

        // 进入技能生效
        public override void OnEnter( )
        {
            List<Role> targetList = RoleManager.Instance.GetTargetListByCamp( TrackLine.NONE, m_Camp );
            for ( int i = 0; i < targetList.Count; i++ )
            {
                targetList[i].AddBuff(m_SkillData.BuffId, this.GetHashCode());
            }
        }

        // 退出技能生效
        public override void OnExit()
        {
            List<Role> targetList = RoleManager.Instance.GetTargetListByCamp( TrackLine.NONE, m_Camp );
            for ( int i = 0; i < targetList.Count; i++ )
            {
                // A BuffId of -1 means there is no buff to remove; the HP change below still
                // applies.
                if ( m_SkillData.BuffId != -1 )
                {
                    targetList[i].RemoveBuff( m_SkillData.BuffId );
                }

                if ( targetList[i].Info.RoleType != RoleType.Tower
                     && targetList[i].Info.RoleType != RoleType.CityWall )
                {
                    // The amount is Harm times max HP, e.g. Harm 0.1 on a 1500 HP role gives 150.
                    targetList[i].ChangeHP( DamageType.Skill, TrackLine.NONE, m_Camp,
                                            (int)(m_SkillData.Harm * targetList[i].Info.MaxHP), -1, -1 );
                }
            }
            GameObject.DestroyImmediate( gameObject );
        }

        private void OnBattleEventRoleEnter( EventCustom ev )
        {
            string eventName = ev.GetString( "EventName" );
            if ( eventName != "RoleEnter" ) return;

            int roleId = ev.GetInt( "RoleId" );
            Role role = RoleManager.Instance.GetRoleById( TrackLine.NONE, roleId );
            if ( role != null
                 && role.Info.RoleCamp != m_Camp
                 && role.Info.RoleType != RoleType.CityWall
                 && role.Info.RoleType != RoleType.Tower )
            {
                role.AddBuff( m_SkillData.BuffId, this.GetHashCode() );
            }
        }

    }
}
