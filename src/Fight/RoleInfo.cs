/*
 * Holds one battle role's stats, position data and action permissions. Most stats are plain fields
 * behind get/set properties; max HP, start and up speed, attack distance, volume and attack range
 * use the anti-cheat library's Obscured types, which convert implicitly to and from float or int.
 * Permissions are counters, not flags: they start at 1, each Set(false) lowers and each Set(true)
 * raises them, and the matching Get returns true while the counter is at least 1. Overlapping
 * effects must therefore pair their calls. Reset returns counters and core stats to defaults.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

namespace Fight
{
    public class RoleInfo : MonoBehaviour
    {
        /// <summary>
        /// 角色当前HP
        /// </summary>
        public  float m_CurHP;

        private CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat m_MaxHP = 0.0f;

        //攻击力
        public float m_Atk;

        //移动速度
        public float m_MoveSpeed;
        /// <summary>
        /// Kept separate from the base speed so buffs can add to it; Reset leaves it unchanged.
        /// </summary>
        public float m_MoveSpeedAddition;

        //攻击速度
        public float m_AttackSpeed;

        //角色类型
        private RoleType m_RoleType;

        //所在轨道
        private TrackLine m_TrackLine;

        //角色阵营
        private Camp m_Camp;

        //BOSS, 优先攻击
        public bool m_IsBoss;

        //排序ID
        private int m_Sort;
        /// <summary>
        /// 防止非法调试篡改.
        /// </summary>
        private CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat m_StartSpeed = 0.0f;
        /// <summary>
        /// 防止非法调试篡改.
        /// </summary>
        private CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat m_UpSpeed = 0.0f;

        //暴击系数.
        private float m_Crit;
        //爆击伤害.
        private float m_CritHurt;
        //闪避.
        private float m_Dodge;

        /// <summary>
        /// 攻击距离
        /// </summary>
        private CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat m_AtkDistance = 0.0f;

        /// <summary>
        /// 角色体积, 防止怪物重叠
        /// </summary>
        /// 防止非法调试篡改.
        private CodeStage.AntiCheat.ObscuredTypes.ObscuredInt m_Volume = 0;

        private CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat m_AtkRange = 0.0f;

        //上下左右
        public RoleDirection m_RoleDir;
        //攻击方向
        public AttackDirection m_AttackDir = AttackDirection.Left;

        /// <summary>
        /// Action permission counters. Two SetCanMove(false) calls take 1 to -1, and two
        /// SetCanMove(true) calls are needed before GetCanMove is true again.
        /// </summary>
        private int m_nCanAttack = 1;

        private int m_nCanMove = 1;

        private int m_nCanRunAnim = 1;

        private int m_nCanRepel = 1;

        private int m_nCanDamage = 1;

        private int m_nCanMoveSpeed = 1;
        public float CurHP
        {
            get { return m_CurHP; }
            set { m_CurHP = value; }
        }

        public float MaxHP
        {
            get { return m_MaxHP; }
            set { m_MaxHP = value; }
        }

        public float Atk
        {
            get { return m_Atk; }
            set { m_Atk = value; }
        }

        /// <summary>
        /// The getter adds the bonus but the setter writes only the base, so MoveSpeed = MoveSpeed
        /// grows the speed: base 2 with bonus 0.5 becomes base 2.5 and reads 3.0.
        /// </summary>
        public float MoveSpeed
        {
            get { return m_MoveSpeed + m_MoveSpeedAddition; }
            set { m_MoveSpeed = value; }
        }

        public float MoveSpeedAddition
        { 
            get { return m_MoveSpeedAddition; }
            set { m_MoveSpeedAddition = value; }
        }

        public float StartSpeed
        {
            get { return m_StartSpeed; }
            set { m_StartSpeed = value; }
        }

        public float UpSpeed
        {
            get { return m_UpSpeed; }
            set { m_UpSpeed = value; }
        }

        public float AttackSpeed
        {
            get { return m_AttackSpeed; }
            set { m_AttackSpeed = value; }
        }

        public RoleType RoleType
        {
            get { return m_RoleType; }
            set { m_RoleType = value; }
        }

        public TrackLine TrackLine
        {
            get { return m_TrackLine; }
            set { m_TrackLine = value; }
        }

        public Camp RoleCamp
        {
            get { return m_Camp; }
            set { m_Camp = value; }
        }

        public int Sort
        {
            get { return m_Sort; }
            set { m_Sort = value; }
        }

        public float Crit
        {
            get { return m_Crit; }
            set { m_Crit = value; }
        }

        public float CritHurt
        {
            get { return m_CritHurt; }
            set { m_CritHurt = value; }
        }

        public float Dodge
        {
            get { return m_Dodge; }
            set { m_Dodge = value; }
        }

        public float AtkDistance
        {
            get { return m_AtkDistance; }
            set { m_AtkDistance = value; }
        }

        public int Volume
        {
            get { return m_Volume; }
            set { m_Volume = value; }
        }

        public float AtkRange
        {
            get { return m_AtkRange; }
            set { m_AtkRange = value; }
        }

        public RoleDirection RoleDirection
        {
            get { return m_RoleDir; }
            set { m_RoleDir = value; }
        }

        public AttackDirection AtkDirection
        {
            get { return m_AttackDir; }
            set { m_AttackDir = value; }
        }

        void Start()
        {

        }

        void Update()
        {

        }

        /// <summary>
        /// Leaves crit, crit damage, dodge, start and up speed, volume, attack range, speed bonus
        /// and track unchanged, so those must be set again when a role is reused.
        /// </summary>
        public void Reset()
        {
            m_nCanAttack = 1;
            m_nCanMove = 1;
            m_nCanRunAnim = 1;
            m_nCanRepel = 1;
            m_nCanDamage = 1;
            m_nCanMoveSpeed = 1;
            m_CurHP = 0;
            m_MaxHP = 0;
            m_Atk = 0;
            m_MoveSpeed = 0;
			m_AttackSpeed = 0;
            m_RoleType = RoleType.Role;
            m_Camp = Camp.Friend;
			m_IsBoss = false;
            m_Sort = 0;
            m_AtkDistance = 0;

            m_RoleDir = RoleDirection.Left;

            m_AttackDir = AttackDirection.Left;
        }

        public void SetCanAttack(bool bRet)
        {
            if (bRet)
            {
                m_nCanAttack += 1;
            }
            else
            {
                m_nCanAttack -= 1;
            }
        }


        public bool GetCanAttack()
        {
            // Any count of 1 or more allows the action; the counter can go above 1 if Set(true)
            // runs unpaired.
            return m_nCanAttack >= 1 ? true : false;
        }


        public void SetCanMove(bool bRet)
        {
            if (bRet)
            {
                m_nCanMove += 1;
            }
            else
            {
                m_nCanMove -= 1;
            }
        }

        public bool GetCanMove()
        {
            return m_nCanMove >= 1 ? true : false;
        }


        public void SetCanRunAnim(bool bRet)
        {
            if (bRet)
            {
                m_nCanRunAnim += 1;
            }
            else
            {
                m_nCanRunAnim -= 1;
            }
        }

        public bool GetCanRunAnim()
        {
            return m_nCanRunAnim >= 1 ? true : false;
        }
        public void SetCanRepel(bool bRet)
        {
            if (bRet)
            {
                m_nCanRepel += 1;
            }
            else
            {
                m_nCanRepel -= 1;
            }
        }

        public bool GetCanRepel()
        {
            return m_nCanRepel >= 1 ? true : false;
        }

        public void SetCanDamage(bool bRet)
        {
            if (bRet)
            {
                m_nCanDamage += 1;
            }
            else
            {
                m_nCanDamage -= 1;
            }
        }

        public bool GetCanDamage()
        {
            return m_nCanDamage >= 1 ? true : false;
        }


        /// <summary>
        /// Changes the speed permission counter, not the speed value; use MoveSpeed for that.
        /// </summary>
        public void SetMoveSpeed(bool bRet)
        {
            if (bRet)
            {
                m_nCanMoveSpeed += 1;
            }
            else
            {
                m_nCanMoveSpeed -= 1;
            }
        }

        /// <summary>
        /// Returns whether speed changes are allowed, not a speed.
        /// </summary>
        public bool GetMoveSpeed()
        {
            return m_nCanMoveSpeed >= 1 ? true : false;
        }
    }
}
