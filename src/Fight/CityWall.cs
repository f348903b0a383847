/*
 * Drives a defensive wall role. Init loads and parents the skin, fills RoleInfo, builds a
 * stand/attack/attacked state machine and decides whether this battle may offer a pack or a
 * revive. Every frame, Update mirrors the side's invincibility flag and redraws the HP text and
 * bar. ChangeHP is the only damage path. It can freeze play (Time.timeScale 0) to show an offer
 * instead of applying the hit; otherwise it lowers HP, recomputes m_CityState and switches to the
 * attacked state. Stand, Attack and Attacked pick their animation from m_CityState, so the wall's
 * look only changes after a hit refreshes it.
 */
using System;
using System.Linq;
using Logic;
using Logic.Battle;
using UnityEngine;
using Object = UnityEngine.Object;
using LuaFramework;

namespace Fight
{
    /// <summary>
    /// 城墙类
    /// </summary>
    public class CityWall : Role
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

        #region public

        /// <summary>
        /// Shown only while this wall's side is invincible; CheckInvincibleGo toggles it every
        /// frame.
        /// </summary>
        public GameObject m_InvincibleGo;                              //无敌特效


        /// <summary>
        /// Holds a UILabel. It is activated only for the Friend camp, but its text is refreshed for
        /// both camps.
        /// </summary>
        public GameObject m_BloodText;                                 //血量文本

        public DisplayHP m_HPDisplay;                                  //血量
        #endregion

        #region private
        /// <summary>
        /// Refreshed only in ChangeHP's damage path, so HP set elsewhere (such as in the revive
        /// callbacks) does not change the animation until the next hit.
        /// </summary>
        private CityState m_CityState;                                 //城墙状态

        /// <summary>
        /// Set in Init for a small share of normal fights, and cleared once the pack offer is
        /// bought or closed.
        /// </summary>
        private bool _allowedPackaged;
        /// <summary>
        /// Set in Init for boss and endless fights, and cleared once the revive offer is accepted
        /// or declined. It is never true together with _allowedPackaged, because Init sets at most
        /// one of them.
        /// </summary>
        private bool _allowedRevived;
        /// <summary>
        /// Shared by both offers and never reset, so each wall pops up at most one offer. While it
        /// is set, later hits that meet the same offer condition return without dealing damage.
        /// </summary>
        private bool _popuped;
        #endregion

        #region Unity Function
        private void Awake()
        {
            InitComponent();
        }

        private void Start()
        {
            // Registers under the lane and camp held in m_RoleInfo, so Init is expected to have
            // set the camp before this first Start.
            RoleManager.Instance.AddObject(m_RoleInfo.TrackLine, m_RoleInfo.RoleCamp, this);
        }

        private void Update()
        {
            CheckInvincibleGo();
            RefreshBloodText();
            // Recomputed every frame, so HP changes made outside ChangeHP (such as the revive
            // callbacks) still reach the bar; for example, 750 of 1000 gives 0.75.
            float percent = m_RoleInfo.CurHP/m_RoleInfo.MaxHP;

            m_HPDisplay.SetProgressValue(percent);
        }

        #endregion

        #region Public Function
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="camp">阵营</param>
        /// <param name="hp">城墙血量</param>
        /// <param name="skinId">皮肤资源id</param>
        public void Init(Camp camp, int hp, string skinId, int queue = 2100)
        {
            // If the skin fails to load, no new skeleton is bound, but the stats below are still
            // set.
            GameObject bg = ManagerHelper.GetResManager().LoadGameObject(skinId);
            if (bg != null)
            {

                GameObject instance = Instantiate(bg) as GameObject;
                instance.transform.parent = transform;
                instance.transform.localScale = Vector3.one;
                instance.transform.localPosition = Vector3.zero;
                m_SkeAnimation = instance.GetComponent<SkeletonAnimation>();
                // Only this one skin id has its skeleton passed to the Lua clone helper.
                if (skinId == "WallLeft1")
                {
                    LuaHelper.CloneSoldierAnimation(m_SkeAnimation);
                }
                ChangeLayer cl = instance.GetComponent<ChangeLayer>();
                cl.SetQueue(queue);
            }
            m_RoleInfo.RoleCamp = camp;
            m_RoleInfo.CurHP = hp;
            m_RoleInfo.RoleType = RoleType.CityWall;
            // Starting HP becomes the maximum, so the wall always begins full.
            m_RoleInfo.MaxHP = m_RoleInfo.CurHP;
            m_HPDisplay.Init(m_RoleInfo.CurHP, false);
            InitState();
            RefreshBloodText();
            m_BloodText.SetActive(m_RoleInfo.RoleCamp == Camp.Friend);
            m_RoleColor.Init(skinId.ToString(), m_SkeAnimation);
            m_RoleColor.ChangeDefaultState();

            var instanceName = FightDataManager.Instance().CurrentBattle.InstanceName;
            // Offers are armed only for the player's wall, and only when
            // ConfigManager.fightPackage is on.
            if (m_RoleInfo.RoleCamp == Camp.Friend && ConfigManager.fightPackage)
            {
                // The int overload of UnityEngine.Random.Range excludes the upper bound and
                // returns 1 to 99, so only 1 to 4 pass: 4 chances in 99.
                if (instanceName == NormalFight.Name && UnityEngine.Random.Range(1, 100) < 5)
                {
                    _allowedPackaged = true;
                }
                else if (instanceName == BossFight.Name || instanceName == EndLessFight.Name)
                {
                    _allowedRevived = true;
                }
            }
        }


        #endregion

        #region Private Function

        /// <summary>
        /// 初始化角色状态
        /// </summary>
        private void InitState()
        {
            m_StateMachine.AddHaveState(new CityStandState(this));
            m_StateMachine.AddHaveState(new CityAttackState(this));
            m_StateMachine.AddHaveState(new AttackedState(this));
            m_StateMachine.SetDefaultState(CityStandState.ClassName());
            m_StateMachine.SetCurrentState(CityStandState.ClassName());
        }

        /// <summary>
        /// 刷新血量文本
        /// </summary>
        private void RefreshBloodText()
        {
            if (m_BloodText != null)
            {
                m_BloodText.GetComponent<UILabel>().text = m_RoleInfo.CurHP + " / " + m_RoleInfo.MaxHP;
            }
        }


        /// <summary>
        /// 获取当前城墙状态
        /// </summary>
        /// <returns></returns>
        public CityState GetCityState()
        {
            // Example with MaxHP 1000: CurHP 500 gives 0.5, which is Hurt; 501 is Normal; 0 is
            // Dead. The Hurt test requires a percent above zero, so zero falls through to Dead.
            float percent = m_RoleInfo.CurHP / m_RoleInfo.MaxHP;
            // 小于50%时变成撕裂状态（hurt）
            if (percent <= 0.5f&&percent>0)
            {
                return CityState.Hurt;
            }
            else if(percent <= 0)//当血量小于等于0时，永远维持死亡状态
            {
                return CityState.Dead;
            }
            return CityState.Normal;
        }
        /// <summary>
        /// 无敌模式，城墙无敌动画
        /// </summary>
        public void CheckInvincibleGo()
        {
            // InvincibleL applies to every camp except Enemy, which reads InvincibleR.
            bool isInvincible = RoleManager.Instance.InvincibleL;
            if (m_RoleInfo.RoleCamp == Camp.Enemy)
            {
                isInvincible = RoleManager.Instance.InvincibleR;
            }
            if (m_InvincibleGo != null)
            {
                m_InvincibleGo.SetActive(isInvincible);
            }
        }
        #endregion

        #region 继承

        public override void OnDamage(Spine.AnimationState state, int trackIndex,Spine.Event e)
        {
            // Only the animation event named "attack" fires the wall skill; other events on the
            // track are ignored.
            if (e.ToString() == "attack")
            {
                // The effect origin is the wall's local position plus the skeleton's attack point,
                // mirrored when facing left.
                Vector3 pos = transform.localPosition + Animate2DController.GetAttackEffectPos(m_SkeAnimation,
                                  m_RoleInfo.RoleDirection == RoleDirection.Left);
                // Skill strength comes from the player's UpSkLv, not from this wall's stats.
                SkillManager.Instance.PlayCityWall(
                     ManagerHelper.GetGameDataManager().GetPlayerInfo().UpSkLv,
                    m_RoleInfo.RoleCamp, pos);
            }
        }

        public override void ChangeHP(DamageType type, TrackLine line, Camp camp, int damage, int hitSound, int hitEffect)
        {
            // A dodge skips everything, including the hit sound and effect.
            if (type == DamageType.DodgeAttack)
            {
                return;
            }
            PlayHitSound(hitSound);
            PlayHitEffect(line, hitEffect);
            // Uses the same side rule as CheckInvincibleGo.
            bool isInvincible = RoleManager.Instance.InvincibleL;
            if (m_RoleInfo.RoleCamp == Camp.Enemy)
            {
                isInvincible = RoleManager.Instance.InvincibleR;
            }
            if (m_RoleInfo.GetCanDamage() && isInvincible == false)
            {
                // This flag is only ever raised here, and only by hits on the Enemy wall.
                if (m_RoleInfo.RoleCamp == Camp.Enemy && !RoleManager.Instance.IsHitCityWall)
                {
                    RoleManager.Instance.IsHitCityWall = true;
                }

                // The pack offer fires on the first hit that takes a full wall below max without
                // killing it. For example, MaxHP 1000, CurHP 1000 and damage 50 give 950, which
                // lies inside (0, 1000), so the offer opens and the hit itself is not applied.
                if (_allowedPackaged && m_RoleInfo.CurHP == m_RoleInfo.MaxHP && m_RoleInfo.CurHP - damage < m_RoleInfo.MaxHP &&
                    m_RoleInfo.CurHP - damage > 0)
                {
                    if (_popuped)
                    {
                        return;
                    }
                    _popuped = true;
                    // Pausing FightData and zeroing timeScale freezes combat until one of the
                    // callbacks below restores both.
                    FightData.GetInstance().IsPause = true;
                    Time.timeScale = 0f;
                    LuaFramework.Manager.DBDataManager db = ManagerHelper.GetDBDataManager();
                    var packDb = db.GetFightPacksData(100007);
                    // Argument array for the control manager: the two strings, the pack items and
                    // price, a number, then a buy callback and a close callback.
                    var args = new object[]
                    {
                        "Shared", "FightPackShop", packDb.Items, packDb.Price, 15,
                        new EventDelegate(() =>
                        {
                            Util.CallMethod("UIHelper", "BuyFightPack", GetLuaBehaviour.LuaInstance, packDb.Id, string.Empty, 0,
                                new EventDelegate(() =>
                                {
                                    // With SDKHelp.active, play resumes through the pause button's
                                    // ClickSelf instead of resetting pause and timeScale directly.
                                    if (SDKHelp.active)
                                    {
                                        BattleUIController.Instance.m_Pause.ClickSelf();
                                    }
                                    else
                                    {
                                        FightData.GetInstance().IsPause = false;
                                        Time.timeScale = 1f;
                                    }
                                    _allowedPackaged = false;
                                }));
                        }), new EventDelegate(() =>
                        {
                            // Closing without buying resumes play and disarms the offer; the hit
                            // that was held back stays unapplied.
                            FightData.GetInstance().IsPause = false;
                            Time.timeScale = 1f;
                            _allowedPackaged = false;
                        })
                    };
                    ManagerHelper.GetControlManager().CreateCtrl(args);
                    return;
                }

                // The revive offer fires on a hit that would bring HP to zero or below. For
                // example, CurHP 30 and damage 30 give 0, so the hit is held back and the offer is
                // shown.
                if (_allowedRevived && m_RoleInfo.CurHP - damage <= 0)
                {
                    if (_popuped)
                    {
                        return;
                    }
                    _popuped = true;
                    FightData.GetInstance().IsPause = true;
                    Time.timeScale = 0f;
                    Miscellaneous miscell = ManagerHelper.GetDBDataManager().GetMiscellInfo(33);
                    object[] args = new object[]
                    {
                        "Shared", "FightRevivedShop", miscell.Id, miscell.Value, 15,
                        new EventDelegate(() =>
                        {
                            // Accepting restores full HP. In a boss fight it then plays Friend
                            // skill 3; otherwise it kills all targets through RoleManager. Play
                            // resumes afterwards.
                            m_RoleInfo.CurHP = m_RoleInfo.MaxHP;
                            var instanceName = FightDataManager.Instance().CurrentBattle.InstanceName;
                            if (instanceName == BossFight.Name)
                            {
                                SkillManager.Instance.PlaySkill(Camp.Friend, 3);
                            }
                            else
                            {
                                RoleManager.Instance.KillAllTarget();
                            }
                            if (SDKHelp.active)
                            {
                                BattleUIController.Instance.m_Pause.ClickSelf();
                            }
                            else
                            {
                                FightData.GetInstance().IsPause = false;
                                Time.timeScale = 1f;
                            }
                            _allowedRevived = false;
                        }),
                        new EventDelegate(() =>
                        {
                            // Declining sets HP straight to zero and resumes play; Update then
                            // shows the empty bar.
                            m_RoleInfo.CurHP = 0;
                            FightData.GetInstance().IsPause = false;
                            Time.timeScale = 1f;
                            _allowedRevived = false;
                        })
                    };
                    ManagerHelper.GetControlManager().CreateCtrl(args);
                    return;
                }

                // Normal damage path: HP drops and is clamped at zero, so 30 damage on 20 HP
                // leaves 0, not -10.
                m_RoleInfo.CurHP -= damage;
                m_RoleInfo.CurHP = Mathf.Max(m_RoleInfo.CurHP, 0);
                float percent = m_RoleInfo.CurHP / m_RoleInfo.MaxHP;
                m_HPDisplay.SetProgressValue(percent);
                //伤害弹字
                DisplayLabel.ShowDamage(transform.position, damage);
                // Must follow the HP change so that Stand and Attacked see the new threshold.
                m_CityState = GetCityState();
                RefreshBloodText();
                // Switches to the attacked state unless the wall is already in it or in
                // CityAttackState, so a hit never cuts off a wall attack.
                if (GetCurrentName() != AttackedState.ClassName())
                {
                    if (GetCurrentName() != CityAttackState.ClassName())
                    {
                        ChangeState(AttackedState.ClassName());
                    }
                }
                // Flashes the hit colour and schedules a return to normal 0.2 seconds later.
                m_RoleColor.ChangeColorState(ColorState.Hit);
                m_RoleColor.DelayChangeColorState(0.2f, ColorState.Normal);
            }
        }

        /// <summary>
        /// 停止
        /// </summary>
        public override void Stand()
        {
            // stand1 for Normal, stand2 for Hurt, stand3 for Dead; the animation loops.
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
        /// 攻击
        /// </summary>
        public override void Attack()
        {
            base.Attack();

            // Any non-Normal state (Hurt or Dead) uses attack2.
            string animName = Anim_Attack1;
            if (m_CityState != CityState.Normal)
            {
                animName = Anim_Attack2;
            }
            // Hooks OnDamage so the skill fires on the animation's "attack" event rather than when
            // the animation starts.
            AddAnimEventListener(OnDamage);
            RunAnimation(animName, false);
        }
        /// <summary>
        /// 受到攻击
        /// </summary>
        public override void Attacked()
        {
            // hurt2 is used once the wall is Hurt or Dead.
            string animName = Anim_Hurt1;
            if (m_CityState != CityState.Normal)
            {
                animName = Anim_Hurt2;
            }
            RunAnimation(animName, false);
        }

        #endregion

        /// <summary>
        /// Entry point for triggering the wall skill; CityAttackState takes over from here.
        /// </summary>
        public void UseSkill()
        {
            ChangeState(CityAttackState.ClassName());
        }
    }
}
