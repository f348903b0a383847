/*
 * Timed buff-and-lightning skill. On Init it buffs listed roles whose camp matches the caster's,
 * skipping walls and towers, and the battle listener does the same for roles that enter later. A
 * repeating timer drops a thunder effect on a random role every CD seconds. Each strike damages
 * its target by a fraction of current HP when the animation's attack event fires.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Fight;
using Spine;

namespace Fight
{
    public class SkillRage : SkillBase
    {
        public GameObject m_Background;
        public GameObject m_ScreenEff;
        public GameObject m_Thunder;
        static public readonly string Anim_Down = "running";

        private EventListener m_Listener;

        private void Awake()
        {
            // Registered in Awake and removed in OnDestroy, so the listener lives exactly as long
            // as this object.
            m_Listener = EventDispatcher.GetInstance().RegisterCustomEventListener( EventDefine.Battle, OnBattleEventRoleEnter );
        }

        void OnDestroy()
        {
            EventDispatcher.GetInstance().RemoveEventListener( m_Listener );
        }

        // Use this for initialization
        void Start()
        {
            // Unity calls Start on a later frame than Instantiate, after the Init that
            // SkillManager calls at once, so Init has run before CD is read; the first strike
            // comes immediately.
            InvokeRepeating( "CreateThunder", 0, m_SkillData.CD );
        }

        public void Init(int skillId, Camp camp, GameObject parent )
        {
            base.Init( skillId,camp, parent );
            OnEnter();
        }

        // 进入技能生效
        public override void OnEnter( )
        {
            List<Role> role = TargetHelper.GetTargetListExcludeTower( TrackLine.NONE );
            for ( int i = 0; i < role.Count; i++ )
            {
                RoleInfo ri = role[i].Info;
                if ( role[i] != null
                     && ri.RoleType != RoleType.CityWall
                     && ri.RoleType != RoleType.Tower
                     && ri.RoleCamp == m_Camp )
                {
                    role[i].AddBuff( m_SkillData.BuffId, this.GetHashCode() );
                }
            }
        }

        public override void OnExit( )
        {
            GameObject.DestroyImmediate( gameObject );
        }

        void CreateThunder()
        {
            List<Role> role = TargetHelper.GetTargetListExcludeTower( TrackLine.NONE );
            if ( role.Count <= 0 ) return;

            GameObject thunder = GameObject.Instantiate( m_Thunder ) as GameObject;
            if ( thunder != null )
            {
                thunder.SetActive( true );
                thunder.layer = LayerMask.NameToLayer( "Role" );
                thunder.transform.parent = m_Parent.transform;
                thunder.transform.localScale = Vector3.one;

                // Random.Range with int bounds excludes the upper bound, so the index stays within
                // the list, which the early return guarantees is not empty.
                Role target = role[UnityEngine.Random.Range( 0, role.Count )];
                // The reset count is captured now and compared when the attack event fires; if the
                // role has been reset meanwhile, the strike does no damage.
                int resetcount = target.ResetCount;
                thunder.transform.localPosition = target.ThisTransform.localPosition;
                SkeletonAnimation skeAnim = thunder.GetComponent<SkeletonAnimation>();
                skeAnim.AddEventListener( ( state, trackIndex, e ) =>
                {
                    if ( e.ToString() == "attack"
                        && target != null
                        && resetcount == target.ResetCount )
                    {
                        // Damage scales with current HP, e.g. CurHP 800 and Harm 0.25 give 200,
                        // and is sourced from Camp.Neutral.
                        target.ChangeHP( DamageType.Skill, TrackLine.NONE, Camp.Neutral, (int)(target.Info.CurHP * m_SkillData.Harm), -1, -1 );
                    }
                } );

                skeAnim.AddCompleteListener( ( state, trackIndex, loopCount ) =>
                {
                    // Each thunder clone removes itself once its single non-looping run completes.
                    GameObject.Destroy( thunder );
                } );
                skeAnim.SetAnim( Anim_Down, false );
            }
        }

        private void OnBattleEventRoleEnter( EventCustom ev )
        {
            string eventName = ev.GetString( "EventName" );
            if ( eventName != "RoleEnter" ) return;

            int roleId = ev.GetInt( "RoleId" );
            Role role = RoleManager.Instance.GetRoleById( TrackLine.NONE, roleId );
            if ( role != null
                 && role.Info.RoleType != RoleType.CityWall
                 && role.Info.RoleType != RoleType.Tower
                 && role.Info.RoleCamp == m_Camp )
            {
                role.AddBuff( m_SkillData.BuffId, this.GetHashCode() );
            }
        }
    }
}
