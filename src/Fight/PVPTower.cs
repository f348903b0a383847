/*
 * A PVP base tower that stands in both lanes: Start registers it under TOP and BOTTOM for its
 * camp. Init loads the skin, mirrors it for the Enemy camp, takes an HP display owned elsewhere
 * that may be null, and builds a stand/attacked state machine with no attack state. ChangeHP
 * always applies damage, recomputes m_CityState and shows the hurt animation. Stand and Attacked
 * read that state to choose the damaged variants.
 */
using System;
using Logic;
using Logic.Battle;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Fight
{
    /// <summary>
    /// 城墙类
    /// </summary>
    public class PVPTower : Role
    {
        #region 动画名字

        public static readonly string Anim_Stand1 = "stand1";
        public static readonly string Anim_Stand2 = "stand2";
        public static readonly string Anim_Stand3 = "stand3";
        public static readonly string Anim_Attack1 = "attack1";
        public static readonly string Anim_Attack2 = "attack2";
        public static readonly string Anim_Hurt1 = "hurt1";
        public static readonly string Anim_Hurt2 = "hurt2";
        #endregion

        #region private
        /// <summary>
        /// Supplied by Init and may be null; every use checks it first.
        /// </summary>
        private DisplayHP m_HPDisplay;                                  //血量

        /// <summary>
        /// Refreshed only in ChangeHP, after HP has changed.
        /// </summary>
        private CityState m_CityState;                                 //城墙状态
        #endregion

        #region Unity Function
        private void Awake()
        {
            InitComponent();
        }

        private void Start()
        {
            // The same object is registered in both lanes, so it is found from either one.
            RoleManager.Instance.AddObject(TrackLine.TOP, m_RoleInfo.RoleCamp, this);
            RoleManager.Instance.AddObject(TrackLine.BOTTOM, m_RoleInfo.RoleCamp, this);
        }

        private void Update()
        {

        }

        #endregion

        #region Public Function
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="camp">阵营</param>
        /// <param name="hp">城墙血量</param>
        /// <param name="skinId">皮肤资源id</param>
        public void Init(int id, Camp camp, int hp, string skinId, DisplayHP display, int queue = 2100)
        {
            GameObject bg = ManagerHelper.GetResManager().LoadGameObject(skinId);
            if (bg != null)
            {
                GameObject instance = Instantiate(bg) as GameObject;
                instance.transform.parent = transform;
                instance.transform.localScale = Vector3.one;
                if (camp == Camp.Enemy) 
                {
                    // A negative x scale flips the Enemy tower's skin to face the other way.
                    instance.transform.localScale = new Vector3(-1, 1, 1);
                }
                instance.transform.localPosition = Vector3.zero;
                ChangeLayer cl = instance.GetComponent<ChangeLayer>();
                cl.SetQueue(queue);
                m_SkeAnimation = instance.GetComponent<SkeletonAnimation>();
            }
            m_Id = id;
            m_HPDisplay = display;

            m_RoleInfo.RoleCamp = camp;
            m_RoleInfo.CurHP = hp;
            m_RoleInfo.RoleType = RoleType.CityWall;
            // Starting HP becomes the maximum, so the tower begins full.
            m_RoleInfo.MaxHP = m_RoleInfo.CurHP;
            if (m_HPDisplay != null)
            {
                m_HPDisplay.Init(m_RoleInfo.CurHP, false);
            }
            InitState();
            RefreshBloodText();
            m_RoleColor.Init(skinId.ToString(), m_SkeAnimation);
            m_RoleColor.ChangeDefaultState();
        }

        #endregion

        #region Private Function

        /// <summary>
        /// 初始化角色状态
        /// </summary>
        private void InitState()
        {
            m_StateMachine.AddHaveState(new CityStandState(this));
            m_StateMachine.AddHaveState(new AttackedState(this));
            m_StateMachine.SetDefaultState(CityStandState.ClassName());
            m_StateMachine.SetCurrentState(CityStandState.ClassName());
        }

        /// <summary>
        /// 刷新血量文本
        /// </summary>
        private void RefreshBloodText()
        {
            if (m_HPDisplay != null)
            {
                m_HPDisplay.RefreshBloodText(m_RoleInfo.CurHP, m_RoleInfo.MaxHP);
            }
        }

        /// <summary>
        /// 获取当前城墙状态
        /// </summary>
        /// <returns></returns>
        public CityState GetCityState()
        {
            // Same thresholds as the city wall: at most half HP but above zero is Hurt, and zero
            // is Dead. For example, 400 of 800 gives 0.5, which is Hurt.
            float percent = m_RoleInfo.CurHP / m_RoleInfo.MaxHP;

            if (percent <= 0.5f && percent > 0)
            {
                return CityState.Hurt;
            }
            else if (percent <= 0)
            {
                return CityState.Dead;
            }

            return CityState.Normal;
        }
        #endregion

        #region 继承

        /// <summary>
        /// 获取受击特效点
        /// </summary>
        /// <returns></returns>
        public override Vector3 GetHitPosition(TrackLine line)
        {
            // TOP-lane hits use the skeleton's first hit point and every other lane uses the
            // second, mirrored when facing left.
            if (line == TrackLine.TOP)
            {
                return Animate2DController.GetHit1EffectPos(m_SkeAnimation, m_RoleInfo.RoleDirection == RoleDirection.Left);
            }
            else
            {
                return Animate2DController.GetHit2EffectPos(m_SkeAnimation, m_RoleInfo.RoleDirection == RoleDirection.Left);
            }
        }

        /// <summary>
        /// 子弹冲击作用在角色上导致角色的身体收到损伤
        /// 1）血量的计算。
        /// 2）引起角色身体闪烁提示。
        /// </summary>
        /// <param name="damage">伤害值</param>
        public override void ChangeHP(DamageType type, TrackLine line, Camp camp, int damage, int hitSound, int hitEffect)
        {
            PlayHitSound(hitSound);
            PlayHitEffect(line, hitEffect);
            // There is no dodge, invincibility or can-damage check here: every hit lowers HP,
            // clamped at zero.
            m_RoleInfo.CurHP -= damage;
            m_RoleInfo.CurHP = Mathf.Max(m_RoleInfo.CurHP, 0);
            if (m_HPDisplay != null)
            {
                m_HPDisplay.SetProgressValue(m_RoleInfo.CurHP / m_RoleInfo.MaxHP);
            }
            //伤害弹字
            DisplayLabel.ShowDamage(transform.position, damage);
            m_CityState = GetCityState();
            RefreshBloodText();
            // Enters the attacked state unless the tower is already in it.
            if (GetCurrentName() != AttackedState.ClassName())
            {
                ChangeState(AttackedState.ClassName());
            }

            m_RoleColor.ChangeColorState(ColorState.Hit);
            m_RoleColor.DelayChangeColorState(0.2f, ColorState.Normal);
        }

        /// <summary>
        /// 站立动画
        /// </summary>
        public override void Stand()
        {
            // stand1, stand2 and stand3 for Normal, Hurt and Dead.
            string animName = Anim_Stand1;
            if (m_CityState == CityState.Hurt)
            {
                animName = Anim_Stand2;
            }
            else if (m_CityState == CityState.Dead)
            {
                animName = Anim_Stand3;
            }
            RunAnimation(animName, true);
        }

        /// <summary>
        /// 受到攻击
        /// </summary>
        public override void Attacked()
        {
            // hurt2 is used once the tower is Hurt or Dead.
            string animName = Anim_Hurt1;
            if (m_CityState != CityState.Normal)
            {
                animName = Anim_Hurt2;
            }
            RunAnimation(animName, false);
        }
        #endregion
    }
}
