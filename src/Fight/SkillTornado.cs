/*
 * Tornado skill run as a per-frame state machine. Init places the map and screen effects under
 * this object, spawns the wind under m_Parent at the caster's front position and buffs the roles
 * returned for the caster's camp. Update then zooms the camera out to a size chosen by map size
 * and moves the wind to the far battle point. While the wind travels it drags qualifying soldiers
 * to it; afterwards Update zooms back in and calls OnExit, which removes the buff and destroys the
 * wind and this object. Start must fetch the camera from SkillManager before the first Update.
 */
using Fight;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Fight
{
    // 龙卷风
    public class SkillTornado : SkillBase
    {
        public GameObject m_SkillMap;
        public GameObject m_SkillScreen;
        public GameObject m_SkillAttack;
        private Transform m_WindTran;

        public GameObject m_Camera;
        public GameObject m_Drag;

        /// <summary>
        /// Public defaults: m_Range widens the pull zone past the wind in x, and m_Speed sets wind
        /// travel in units per second.
        /// </summary>
        public float m_Range = 100.0f;
        public float m_Speed = 800.0f;
        /// <summary>
        /// Begins in ScaleScreen; the states advance in order ScaleScreen, WindRunning,
        /// WaitWindRuningEnd, ResumeScaleScreen, FinishTornado.
        /// </summary>
        private TornadoState m_State = TornadoState.ScaleScreen;
        private Vector3 m_RotationPos = new Vector3();
        private Vector3 m_WindBeginPos = new Vector3();
        private Vector3 m_WindEndPos = new Vector3();

        // 根据地图大小来决定放大的比例
        private float m_GraphicMaxSize = 1.0f;
        /// <summary>
        /// Indexed by MapSize 0 to 4 to give the zoomed-out orthographic size; MapSize 5 or more
        /// uses 1.0.
        /// </summary>
        private float[] m_GraphicSize = { 1.0f, 1.0f, 1.5f, 2.0f, 3.0f };

        private EventListener m_Listener;

        private void Awake()
        {
            m_Listener = EventDispatcher.GetInstance().RegisterCustomEventListener( EventDefine.Battle, OnBattleEventRoleEnter );
        }

        void OnDestroy()
        {
            EventDispatcher.GetInstance().RemoveEventListener( m_Listener );
        }

        void Start()
        {
            m_Camera = SkillManager.Instance.Camera;
            m_Drag = SkillManager.Instance.CameraDrag;

            // 根据地图大小来决定缩放的等级
            int mapSize = FightData.GetInstance().FightInfo.MapSize;
            // For example MapSize 3 zooms to 2.0 and MapSize 1 to 1.0, in which case the zoom step
            // ends at once.
            m_GraphicMaxSize = mapSize >= 5 ? 1.0f : m_GraphicSize[mapSize];
        }

        void Update()
        {
            if ( m_State == TornadoState.ScaleScreen )
            {
                ScaleToFullScreen();
            }
            else if ( m_State == TornadoState.WindRunning )
            {
                WindRunning();
            }
            else if ( m_State == TornadoState.WaitWindRuningEnd )
            {
                WaitWindRuningEnd();
            }
            else if ( m_State == TornadoState.ResumeScaleScreen )
            {
                ResumeToOldScreen();
            }
            else if ( m_State == TornadoState.FinishTornado )
            {
                OnExit();
            }
        }

        public override void Init( int skillId, Camp camp, GameObject parent )
        {
            base.Init( skillId, camp, parent );
            GameObject obj = null;

            // 旋转角度
            m_RotationPos = Vector3.zero;
            // Enemy casts turn the map effect 180 degrees about y; the screen effect keeps
            // identity rotation.
            if ( m_Camp == Camp.Enemy )
            {
                m_RotationPos = new Vector3( 0.0f, 180.0f, 0.0f );
            }

            // 根据地图大小生成相对应的龙卷风
            if ( m_SkillMap != null )
            {
                obj = GameObject.Instantiate( m_SkillMap ) as GameObject;
                obj.transform.parent = transform;
                obj.transform.localRotation = Quaternion.Euler( m_RotationPos );
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
            }

            // 生成特效
            if ( m_SkillScreen != null )
            {
                obj = GameObject.Instantiate( m_SkillScreen ) as GameObject;
                obj.transform.parent = transform;
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localRotation = Quaternion.identity;
                obj.transform.localScale = Vector3.one;
            }

            // 生成龙卷风
            obj = GameObject.Instantiate( m_SkillAttack ) as GameObject;
            // The wind lives under m_Parent rather than this object, so OnExit destroys it
            // separately.
            obj.layer = LayerMask.NameToLayer( "Role" );
            m_WindTran = obj.transform;
            m_WindTran.parent = m_Parent.transform;
            m_WindTran.localScale = Vector3.one;

            // 决定起始站位与终点
            m_WindBeginPos = TargetHelper.GetFrontPosition( m_Camp );
            // The wind travels from the caster's front position to the opposite battle end:
            // LeftPoint for Enemy, RightPoint for any other camp.
            if ( m_Camp == Camp.Enemy )
            {
                m_WindEndPos = FightData.GetInstance().FightInfo.LeftPoint;
            }
            else
            {
                m_WindEndPos = FightData.GetInstance().FightInfo.RightPoint;
            }

            m_WindTran.localPosition = m_WindBeginPos;
            // The wind loops the shared running animation that SkillRage names.
            obj.GetComponent<SkeletonAnimation>().SetAnim( SkillRage.Anim_Down, true );


            OnEnter();
        }

        // 进入技能生效
        public override void OnEnter()
        {
            List<Role> targetList = RoleManager.Instance.GetTargetListByCamp( TrackLine.NONE, m_Camp );
            for ( int i = 0; i < targetList.Count; i++ )
            {
                targetList[i].AddBuff( m_SkillData.BuffId, this.GetHashCode() );
            }
        }

        // 退出技能生效
        public override void OnExit()
        {
            List<Role> targetList = RoleManager.Instance.GetTargetListByCamp( TrackLine.NONE, m_Camp );
            for ( int i = 0; i < targetList.Count; i++ )
            {
                targetList[i].RemoveBuff( m_SkillData.BuffId );
            }
            GameObject.DestroyImmediate( m_WindTran.gameObject );
            GameObject.DestroyImmediate( gameObject );
        }

        private void ScaleToFullScreen()
        {
            // Zoom grows by one unit per second of frame time, clamped between 1 and the target,
            // e.g. from 1 to 2.0 in about one second.
            float size = m_Camera.GetComponent<Camera>().orthographicSize + Time.deltaTime;
            size = Mathf.Clamp( size, 1, m_GraphicMaxSize );

            m_Camera.GetComponent<Camera>().orthographicSize = size;
            // Re-constrains the draggable camera so the wider view stays within its bounds.
            m_Drag.GetComponent<UIDragCamera>().draggableCamera.ConstrainToBounds( true );

            if ( size >= m_GraphicMaxSize )
            {
                m_State = TornadoState.WindRunning;
            }
        }

        private void WindRunning()
        {
            // Exact vector equality: when start and end coincide the wind stays put for 2 seconds
            // instead of moving.
            if ( m_WindEndPos.Equals( m_WindBeginPos ) )
            {
                // 已经到达终点，停留片刻
                DelayTime delay = DelayTime.Create( 2.0f );
                CallFunc callFunc = CallFunc.Create( () =>
                {
                    m_State = TornadoState.ResumeScaleScreen;
                } );
                m_WindTran.GetComponent<ActionManager>().RunAction( Sequence.Create( delay, callFunc ) );
            }
            else
            {
                // Travel time is distance over speed, e.g. 1600 units at 800 per second takes 2
                // seconds, eased with a sine-in curve.
                float time = Vector3.Distance( m_WindEndPos, m_WindBeginPos ) / m_Speed;

                // 否则移动到终点
                MoveTo moveto = MoveTo.Create( time, m_WindEndPos );
                EaseSineIn easeOut = EaseSineIn.Create( moveto );
                CallFunc callFunc = CallFunc.Create( () =>
                {
                    m_State = TornadoState.ResumeScaleScreen;
                } );
                m_WindTran.GetComponent<ActionManager>().RunAction( Sequence.Create( easeOut, callFunc ) );

            }
            // Leaving this state at once makes WindRunning run for a single frame; the queued
            // callback later switches to ResumeScaleScreen.
            m_State = TornadoState.WaitWindRuningEnd;
        }

        private void WaitWindRuningEnd()
        {
            // 处理龙卷风范围多的士兵（包括小兵，boss等）
            MoveRole( m_WindTran.localPosition );
        }

        private void ResumeToOldScreen()
        {
            float size = m_Camera.GetComponent<Camera>().orthographicSize - Time.deltaTime;
            size = Mathf.Clamp( size, 1, m_GraphicMaxSize );

            m_Camera.GetComponent<Camera>().orthographicSize = size;
            m_Drag.GetComponent<UIDragCamera>().draggableCamera.ConstrainToBounds( true );

            // Once the size is back to 1, the next frame's Update calls OnExit.
            if ( size <= 1 )
            {
                m_State = TornadoState.FinishTornado;
            }
        }

        // 邀请进入的士兵都会相移到龙卷风的位置
        private void MoveRole( Vector3 pos )
        {
            // Runs every frame while the wind moves and only touches soldiers that are not bosses;
            // their y and z stay unchanged.
            Vector3 tmpPos = Vector3.zero;
            List<Role> role = RoleManager.Instance.GetTargetListByCamp( TrackLine.NONE, m_Camp );
            for ( int i = 0; i < role.Count; i++ )
            {
                if ( role[i] != null
                     && role[i].Info.RoleType == RoleType.Soldier
                     && role[i].Info.m_IsBoss != true )
                {
                    tmpPos = role[i].ThisTransform.localPosition;
                    if ( m_Camp == Camp.Friend )
                    {
                        // For a Friend cast, any soldier left of wind x plus m_Range snaps to the
                        // wind's x: with the wind at 400 and range 100, a soldier at 450 moves to
                        // 400 while one at 520 is left alone.
                        if ( tmpPos.x < m_WindTran.localPosition.x + m_Range )
                        {
                            tmpPos.Set( m_WindTran.localPosition.x, tmpPos.y, tmpPos.z );
                            role[i].ThisTransform.localPosition = tmpPos;
                        }
                    }
                    else
                    {
                        // For other camps the test is mirrored to soldiers right of wind x plus
                        // m_Range.
                        if ( tmpPos.x > m_WindTran.localPosition.x + m_Range )
                        {
                            tmpPos.Set( m_WindTran.localPosition.x, tmpPos.y, tmpPos.z );
                            role[i].ThisTransform.localPosition = tmpPos;
                        }
                    }
                }
            }
        }

        private void OnBattleEventRoleEnter( EventCustom ev )
        {
            string eventName = ev.GetString( "EventName" );
            if ( eventName != "RoleEnter" ) return;

            int roleId = ev.GetInt( "RoleId" );
            Role role = RoleManager.Instance.GetRoleById( TrackLine.NONE, roleId );
            // Late arrivals of other camps get the buff, towers included, city walls excluded.
            if ( role != null
                 && role.Info.RoleType != RoleType.CityWall
                 && role.Info.RoleCamp != m_Camp )
            {
                role.AddBuff( m_SkillData.BuffId, this.GetHashCode() );
            }
        }
    }
}
