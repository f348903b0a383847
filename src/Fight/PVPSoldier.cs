/*
 * A reusable soldier for PVP lanes. Init fills the animation and RoleInfo from a TrackPVPEntity
 * and its SoldierBase record. ReInit reuses the same object: it bumps m_ResetCount, re-runs Init
 * and announces the soldier again. InitFSMState clears and rebuilds the PVP states, so reuse does
 * not stack duplicate states. On the attack animation event, OnDamage fires the first attack entry
 * at the target; ChangeHP only subtracts HP and flashes the colour.
 */
using System;
using Logic.Battle;
using Spine;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Fight
{
    /// <summary>
    /// PVP士兵类
    /// </summary>
    public class PVPSoldier : Soldier
    {
        #region Unity Function

        private void Awake()
        {
            InitComponent();
        }

        private void Start()
        {
            // A first spawn announces its id here; reused soldiers announce from ReInit instead,
            // because Start runs only once per object.
            EventHelper.SendEventRoleEnter(m_Id);
        }

        #endregion Unity Function

        /// <summary>
        /// 重复初始化
        /// </summary>
        /// <param name="line">战道</param>
        /// <param name="soldier">士兵数据</param>
        /// <param name="camp">阵营</param>
        /// <param name="dir">朝向</param>
        /// <param name="queue">渲染队列</param>
        public void ReInit(TrackLine line, TrackPVPEntity soldier, Camp camp, RoleDirection dir, int queue = 3000)
        {
            m_ResetCount++;
            Init(line, soldier, camp, dir, queue);
            EventHelper.SendEventRoleEnter(m_Id);
        }

        #region Public Function

        /// <summary>
        /// 初始化士兵数据
        /// </summary>
        /// <param name="line">战道</param>
        /// <param name="soldier">士兵数据</param>
        /// <param name="camp">阵营</param>
        /// <param name="dir">朝向</param>
        /// <param name="queue">渲染队列</param>
        public void Init(TrackLine line, TrackPVPEntity soldier, Camp camp, RoleDirection dir, int queue = 3000)
        {
            //读取士兵数据
            SoldierBase soldierDB = ManagerHelper.GetDBDataManager().GetSoldierBase(soldier.KeyId);
            // If the lookup fails, m_SoldierModel keeps its previous value, which on a reused
            // soldier is the last model used.
            if (soldierDB != null)
            {
                m_SoldierModel = soldierDB.GetModelData();
            }

            m_AnimationObj = RoleAnimManager.Instance.GetSoldierAnimation(this.gameObject, dir, m_SoldierModel.Skl);
            if (m_AnimationObj != null)
            {
                m_Animation = m_AnimationObj.GetComponent<SoldierAnimation>();
                // The render queue is derived from the model's sort value and the base queue,
                // which defaults to 3000.
                m_Animation.ChangeLayer(PublicTools.GetSoldierRenderQueue(m_SoldierModel.Sort, queue));
                m_SkeAnimation = m_Animation.SkeAnimation;
            }
            m_Id = (int)soldier.Id;

            m_RoleInfo.m_IsBoss = false;
            // Reset runs after the boss flag is set and before all stats are written, so the stats
            // below fully replace those from a previous use.
            m_RoleInfo.Reset();
            m_RoleInfo.TrackLine = line;
            m_RoleInfo.RoleCamp = camp;
            m_RoleInfo.RoleDirection = dir;
            m_RoleInfo.Atk = soldier.Atk;
            // The entity's current HP becomes both max and current HP, so the soldier always
            // spawns full.
            m_RoleInfo.MaxHP = soldier.CurHP;
            m_RoleInfo.CurHP = m_RoleInfo.MaxHP;
            m_RoleInfo.AtkDistance = soldier.AtkDis;
            m_RoleInfo.AttackSpeed = (float)soldier.AtkSpeed;
            m_RoleInfo.MoveSpeed = soldier.MoveSpeed;
            m_RoleInfo.Crit = (float)soldier.Crit;
            m_RoleInfo.CritHurt = (float)soldier.CritHurt;
            m_RoleInfo.Dodge = (float)soldier.Dodge;
            m_RoleInfo.Sort = m_SoldierModel.Sort;
            InitOtherInfo();
        }

        /// <summary>
        /// 初始化角色状态
        /// </summary>
        public override void InitFSMState()
        {
            // Clearing first lets ReInit rebuild the state machine on a reused soldier without
            // duplicate states.
            m_StateMachine.ClearAllState();
            m_StateMachine.AddHaveState(new PVPStandState(this));
            m_StateMachine.AddHaveState(new PVPWalkState(this));
            m_StateMachine.AddHaveState(new PVPAttackState(this));
            m_StateMachine.AddHaveState(new PVPRepelState(this));
            m_StateMachine.AddHaveState(new PVPDeadState(this));
            m_StateMachine.AddHaveState(new ControlState(this));
            m_StateMachine.SetDefaultState(PVPStandState.ClassName());
            m_StateMachine.SetCurrentState(PVPStandState.ClassName());
        }
        #endregion Public Function

        #region 继承

        /// <summary>
        /// 伤害执行
        /// </summary>
        public override void OnDamage(Spine.AnimationState state, int trackIndex,Spine.Event e)
        {
            if (e.ToString() == "attack")
            {

                // Only the first entry of m_AtkBaseList is used; with an empty list the event does
                // nothing.
                if (m_AtkBaseList.Count > 0)
                {
                    m_CurAtkBase = m_AtkBaseList[0];
                    PlayAttackSound(m_CurAtkBase.GetAtkSoundId());
                    // The effect origin is the local position plus the skeleton's attack point,
                    // mirrored when facing left.
                    Vector3 pos = transform.localPosition + Animate2DController.GetAttackEffectPos(m_Animation.SkeAnimation,
                        m_RoleInfo.RoleDirection == RoleDirection.Left);

                    m_CurAtkBase.PlayEffect(
                        m_RoleInfo.TrackLine,
                        m_RoleInfo.RoleType,
                        m_RoleInfo.RoleCamp,
                        pos,
                        mTarget);
                }
            }
        }

        /// <summary>
        /// 自己被攻击
        /// </summary>
        /// <param name="type"></param>
        /// <param name="camp"></param>
        /// <param name="damage"></param>
        public override void ChangeHP(DamageType type, TrackLine line, Camp camp, int damage, int hitSound, int hitEffect)
        {
            PlayHitSound(hitSound);
            PlayHitEffect(line, hitEffect);
            // Damage is taken only if RoleInfo allows it, and HP clamps at zero (15 damage on 10
            // HP leaves 0). Otherwise HP is unchanged and the invincible colour is shown.
            if (m_RoleInfo.GetCanDamage())
            {
                float percent = m_RoleInfo.CurHP / m_RoleInfo.MaxHP;
                m_RoleInfo.CurHP -= damage;
                m_RoleInfo.CurHP = Mathf.Max(m_RoleInfo.CurHP, 0);
                
                m_SoldierColor.ChangeColorState(ColorState.Hit);
                m_SoldierColor.DelayChangeColorState(0.2f, ColorState.Normal);
            }
            else
            {
                m_SoldierColor.ChangeColorState(ColorState.Invicindle);
            }
        }
        #endregion 继承
    }
}
