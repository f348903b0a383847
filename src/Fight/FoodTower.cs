/*
 * A capturable tower that holds food. It starts Neutral, and hits from either camp push capture
 * progress instead of dealing damage. Init builds the skin, the stats and a single stand state,
 * and registers the tower under Neutral. ChangeHP resets any owner back to Neutral and passes the
 * hit to ChangeHPInNeutral. That method first fills a separate progress bar per camp, then
 * switches to one shared value that Friend pushes down and Enemy pushes up. A capture goes through
 * ChangeOccupiedCamp, which adjusts the player's MaxFood and makes the tower ignore hits for just
 * over five seconds, timed by UpdateInvicindle from Update.
 */
using System;
using Logic;
using Logic.Battle;
using UnityEngine;
using Spine;
using Event = Spine.Event;

namespace Fight
{
    public class FoodTower : Role
    {
        #region 动画名字

        public static readonly string Anim_Stand1 = "stand1";
        public static readonly string Anim_Stand2 = "stand2";
        public static readonly string Anim_Stand3 = "stand3";

        //建筑物无敌动画
        public static readonly string Anim_Invicindle = "animation";
        #endregion 动画名字

        #region public
        public TowerHPDisplay m_HPDisplay;                              //血量

        /// <summary>
        /// Marker shown while the tower can be fought over; it is hidden during the invincible
        /// period after a capture.
        /// </summary>
        public GameObject m_Occupied;

        public SkeletonAnimation m_InvicindleAnim;                      //无敌建筑物动画展示            

        /// <summary>
        /// The last camp to capture the tower. Unlike RoleCamp, it is not reset to Neutral when the
        /// tower is hit, so Stand keeps showing the owner's look.
        /// </summary>
        [NonSerialized]
        public Camp m_AttackCamp = Camp.Neutral;         //被哪个阵营攻陷

        #endregion public

        #region private
        /// <summary>
        /// True while each camp still has its own progress bar. Cleared after the first capture, or
        /// once the two bars together reach MaxHP.
        /// </summary>
        private bool m_FristHPDis = true;
        private TowerModel m_TowerModel;                                            //据点节点
        /// <summary>
        /// Friend capture progress in the first phase, clamped to 0..MaxHP.
        /// </summary>
        private float m_LeftCurHP;
        /// <summary>
        /// Enemy capture progress in the first phase, clamped the same way.
        /// </summary>
        private float m_RightCurHP;


        /// <summary>
        /// Scaled seconds since the last capture, so a timeScale of 0 stops it.
        /// </summary>
        private float m_CoolingTime;              //无敌状态冷却时间
        private bool m_Invicindle;                  //据点无敌状态判断

        /// <summary>
        /// Whether m_Food is currently counted in the player's MaxFood, so the food is added or
        /// removed at most once per change of hands.
        /// </summary>
        private bool m_IsAdd;                               //粮食增加状态
        private int m_Food;                                 //获取食物
        #endregion private

        #region Unity Function

        private void Start()
        {
            m_RoleInfo.RoleType = RoleType.Tower;
            m_RoleColor.ChangeDefaultState();
        }

        void Update()
        {
            UpdateInvicindle(Time.deltaTime);
        }

        #endregion Unity Function

        #region Public Function
        /// <summary>
        /// 据点初始化
        /// </summary>
        public void Init(float hp, float atk, int food, TowerModel model)
        {
            // This class has no Awake, so components are set up here at Init time.
            InitComponent();
            m_Food = food;
            //初始化数据
            m_TowerModel = model;
            m_RoleInfo = GetComponent<RoleInfo>();
            m_RoleInfo.RoleType = RoleType.Tower;
            m_RoleInfo.RoleCamp = Camp.Neutral;
            m_RoleInfo.RoleDirection = RoleDirection.Middle;
            
            GameObject bg = ManagerHelper.GetResManager().LoadGameObject(model.Skl);
            if (bg != null)
            {
                GameObject instance = Instantiate(bg) as GameObject;
                instance.transform.parent = transform;
                instance.transform.localScale = Vector3.one;
                instance.transform.localPosition = Vector3.zero;
                instance.GetComponent<ChangeLayer>().SetQueue(2100);
                m_SkeAnimation = instance.GetComponent<SkeletonAnimation>();
            }

            m_RoleInfo.Atk = atk;
            m_RoleInfo.MaxHP = hp;
            m_RoleInfo.CurHP = m_RoleInfo.MaxHP;
            m_RoleInfo.AtkDistance = m_TowerModel.AtkD;
            m_RoleInfo.Sort = m_TowerModel.Sort;
            m_RoleInfo.AttackSpeed = (float)m_TowerModel.AtkS;
            InitFSMState();

            // The tower is registered under the Neutral camp at start.
            RoleManager.Instance.AddObject(m_RoleInfo.TrackLine, m_RoleInfo.RoleCamp, this);
        }

        /// <summary>
        /// 初始化角色状态
        /// </summary>
        public override void InitFSMState()
        {
            m_StateMachine.AddHaveState(new PVPStandState(this));
            m_StateMachine.SetCurrentState(PVPStandState.ClassName());
        }
       
        /// <summary>
        /// 无敌状态计时
        /// </summary>
        public void UpdateInvicindle(float dt)
        {
            if (m_Invicindle)
            {
                m_CoolingTime += dt;
                // Invincibility ends on the first frame after more than 5 seconds, and the
                // occupied marker returns.
                if (m_CoolingTime > 5)
                {
                    m_InvicindleAnim.Reset();
                    m_InvicindleAnim.gameObject.SetActive(false);
                    m_Occupied.SetActive(true);
                    m_Invicindle = false;
                    m_CoolingTime = 0;
                }
            }
        }
        #endregion Public Function

        #region 继承

        /// <summary>
        /// 命中
        /// </summary>
        /// <param name="line"></param>
        /// <param name="id"></param>
        public override void PlayHitEffect(TrackLine line, int id)
        {
            if (m_HitEffect != null)
            {
                // The effect is placed at the lane-specific hit position before it is refreshed
                // with the effect id.
                m_HitEffect.transform.localPosition = GetHitPosition(line);
                m_HitEffect.Refresh(id);
            }
        }

        /// <summary>
        /// 据点血量改变(中立状态下)
        /// 1.在粮食塔占领前 （粮食塔血量改变）
        /// 2.在粮食塔占领后（粮食塔血量改变，并占领对应单位粮食塔）
        /// ---粮食塔占领对应阵营单位的判断
        /// 1.某一方血量多于塔血量则占领
        /// 2.某一方没占满但是另一方占领部分并且两个值相加大于等于最大值，则判断为占领
        /// </summary>
        /// <param name="atkCamp">攻击阵营</param>
        /// <param name="type">伤害类型</param>
        /// <param name="damage">伤害值</param>
        private void ChangeHPInNeutral(Camp atkCamp, DamageType type, int damage)
        {
            //占领状态下的对己方阵营的增血加减血计算方式
            if (m_FristHPDis == false)
            {
                // Second phase: one value that Friend pushes toward 0 and Enemy pushes toward
                // MaxHP. For example, with MaxHP 100 and CurHP 40, a Friend hit of 50 clamps to 0
                // and Friend captures.
                if (atkCamp == Camp.Friend)//阵营为友方时减血
                {
                    m_RoleInfo.CurHP -= damage;
                }
                else//阵营为敌方时加血
                {
                    m_RoleInfo.CurHP += damage;
                }
                m_RoleInfo.CurHP = Mathf.Clamp(m_RoleInfo.CurHP, 0, m_RoleInfo.MaxHP);
                m_HPDisplay.Refresh(m_RoleInfo.CurHP / m_RoleInfo.MaxHP);

                //判断掉落点是否属于敌对阵营
                if (m_RoleInfo.CurHP <= 0)
                {
                    // Reaching 0 means Friend owns the tower; it is dropped from the Enemy list
                    // before the camp changes.
                    RoleManager.Instance.RemoveObject(m_RoleInfo.TrackLine, Camp.Enemy, this);
                    ChangeOccupiedCamp(Camp.Friend);
                }
                else if (m_RoleInfo.CurHP >= m_RoleInfo.MaxHP)
                {
                    RoleManager.Instance.RemoveObject(m_RoleInfo.TrackLine, Camp.Friend, this);
                    ChangeOccupiedCamp(Camp.Enemy);
                }
            }
            else
            {
                // First phase: each camp fills its own bar, left for Friend and right for Enemy.
                if (atkCamp == Camp.Friend)
                {
                    m_LeftCurHP += damage;
                    m_HPDisplay.RefreshLeft(m_LeftCurHP / m_RoleInfo.MaxHP);
                    m_LeftCurHP = Mathf.Clamp(m_LeftCurHP, 0, m_RoleInfo.MaxHP);
                }
                else
                {
                    m_RightCurHP += damage;
                    m_HPDisplay.RefreshRight(m_RightCurHP / m_RoleInfo.MaxHP);
                    m_RightCurHP = Mathf.Clamp(m_RightCurHP, 0, m_RoleInfo.MaxHP);
                }

                //判断粮食塔是否属于占领阵营
                if (m_LeftCurHP >= m_RoleInfo.MaxHP)
                {
                    RoleManager.Instance.RemoveObject(m_RoleInfo.TrackLine, Camp.Enemy, this);
                    ChangeOccupiedCamp(Camp.Friend);
                    m_RoleInfo.CurHP = 0;
                    m_FristHPDis = false;
                }
                else if (m_RightCurHP >= m_RoleInfo.MaxHP)
                {
                    RoleManager.Instance.RemoveObject(m_RoleInfo.TrackLine, Camp.Friend, this);
                    ChangeOccupiedCamp(Camp.Enemy);
                    m_RoleInfo.CurHP = m_RoleInfo.MaxHP;
                    m_FristHPDis = false;
                }
                else if (m_LeftCurHP + m_RightCurHP >= m_RoleInfo.MaxHP)
                {
                    m_RoleInfo.CurHP = m_RoleInfo.MaxHP - m_LeftCurHP;
                    m_FristHPDis = false;
                }
            }
        }

        /// <summary>
        /// 进行中
        /// </summary>
        /// <param name="type"></param>
        /// <param name="camp"></param>
        /// <param name="damage"></param>
        public override void ChangeHP(DamageType type, TrackLine line, Camp camp, int damage, int hitSound, int hitEffect)
        {
            // The hit sound and effect play even while the tower is invincible.
            PlayHitSound(hitSound);
            PlayHitEffect(line, hitEffect);
            if (m_Invicindle)
            {
                return;
            }
            // The HP display is shown on any accepted hit; ChangeOccupiedCamp hides it again after
            // a capture.
            m_HPDisplay.gameObject.SetActive(true);
            // On any hit, an owned tower becomes Neutral again and is added under the opposite
            // camp; a later capture removes it from that list.
            if (m_RoleInfo.RoleCamp != Camp.Neutral)
            {
                Camp oppCamp = m_RoleInfo.RoleCamp == Camp.Friend ? Camp.Enemy : Camp.Friend;
                RoleManager.Instance.AddObject(m_RoleInfo.TrackLine, oppCamp, this);
                m_RoleInfo.RoleCamp = Camp.Neutral;
            }
            ChangeHPInNeutral(camp, type, damage);

        }

        /// <summary>
        /// 改变占领阵营
        /// </summary>
        /// <param name="camp"></param>
        private void ChangeOccupiedCamp(Camp camp)
        {
            m_Occupied.SetActive(false);
            m_InvicindleAnim.Reset();
            // Loops the invincible animation until UpdateInvicindle hides it.
            m_InvicindleAnim.SetAnim(Anim_Invicindle, true);
            m_InvicindleAnim.gameObject.SetActive(true);
            m_Invicindle = true;
            m_AttackCamp = camp;
            m_RoleInfo.RoleCamp = camp;
            m_HPDisplay.gameObject.SetActive(false);
           
            // A Friend capture adds m_Food to MaxFood, and an Enemy capture removes it only if it
            // had been added. For example, with food 10: Friend takes the tower (+10), Enemy
            // retakes it (-10), and a second Enemy capture changes nothing.
            if (m_RoleInfo.RoleCamp == Camp.Friend)
            {
                if (m_IsAdd == false)
                {
                    m_IsAdd = true;
                    LocalPlayer.Instance.MaxFood += m_Food;
                }
            }
            else
            {
                if (m_IsAdd)
                {
                    m_IsAdd = false;
                    LocalPlayer.Instance.MaxFood -= m_Food;
                }
            }
            ChangeDefaultState();
        }

        /// <summary>
        /// 站立动画
        /// </summary>
        public override void Stand()
        {
            // stand1 while never captured, stand2 after a Friend capture, stand3 after an Enemy
            // capture.
            string animName = Anim_Stand1;
            if (m_AttackCamp == Camp.Friend)
            {
                animName = Anim_Stand2;
            }
            else if (m_AttackCamp == Camp.Enemy)
            {
                animName = Anim_Stand3;
            }
            RunAnimation(animName, true);
        }
        #endregion 继承
    }
}
