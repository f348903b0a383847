using UnityEngine;

namespace Fight
{
    /// <summary>
    /// One attack of a unit (a row of the attack table). A melee attack (AtkType 0) hits its
    /// target at once; a ranged attack (AtkType 1) fires a projectile that hits where the target
    /// stood. After use the attack is unavailable for its CD.
    /// </summary>
    public class AttackBase
    {
        private AttackData m_Data = null;
        private Soldier m_Owner = null;
        private float m_CoolTime = 0f;

        public AttackData Data
        {
            get { return m_Data; }
        }

        public bool IsAvailable
        {
            get { return m_CoolTime <= 0f; }
        }

        public static AttackBase Create(int attackId, Soldier owner)
        {
            AttackBase attack = new AttackBase();
            attack.m_Data = SQLiteDataManager.GetInstance().GetAttackData(attackId);
            attack.m_Owner = owner;
            return attack;
        }

        public int GetAtkSoundId()
        {
            return m_Data.AtkSound;
        }

        public void Update(float dt)
        {
            if (m_CoolTime > 0f)
            {
                m_CoolTime -= dt;
            }
        }

        /// <summary>
        /// Strikes: melee hits the target now, ranged launches a projectile from startPos.
        /// </summary>
        public void Play(TrackLine line, RoleType roleType, Camp camp, Vector3 startPos, TargetInfo target)
        {
            AttackerData attacker = CreateAttackerData(line, roleType, camp, startPos, target);
            m_CoolTime = (float)m_Data.CD;
            if ((AttackType)m_Data.AtkType == AttackType.Near)
            {
                AttackHelper.OnAttackMeetHit(attacker.Target.HitPosition, attacker);
            }
            else
            {
                AttackHelper.CreateRemoteEffect(attacker, AttackHelper.OnAttackRemoteHit);
            }
        }

        /// <summary>
        /// Shows the attack without dealing damage (the lane battle's server deals it): a ranged
        /// attack still flies its projectile.
        /// </summary>
        public void PlayEffect(TrackLine line, RoleType roleType, Camp camp, Vector3 startPos, TargetInfo target)
        {
            AttackerData attacker = CreateAttackerData(line, roleType, camp, startPos, target);
            m_CoolTime = (float)m_Data.CD;
            if ((AttackType)m_Data.AtkType != AttackType.Near)
            {
                AttackHelper.CreateRemoteEffect(attacker, (hitLine, endPos, data) => { });
            }
        }

        private AttackerData CreateAttackerData(TrackLine line, RoleType roleType, Camp camp, Vector3 startPos, TargetInfo target)
        {
            RoleInfo info = m_Owner.Info;
            AttackerData attacker = new AttackerData();
            // The attack's damage coefficient scales the unit's attack power.
            attacker.Atk = info.Atk * (float)m_Data.HurtCoefficient;
            attacker.AtkSpeed = info.AttackSpeed;
            attacker.AtkRange = info.AtkRange;
            attacker.Crit = info.Crit;
            attacker.CritHurt = info.CritHurt;
            attacker.RoleCamp = camp;
            attacker.RoleType = roleType;
            attacker.TrackLine = line;
            attacker.Direction = info.RoleDirection == RoleDirection.Right ? Vector3.right : Vector3.left;
            attacker.StartPos = startPos;
            attacker.Target.Copy(target);
            attacker.AtkData = m_Data;
            return attacker;
        }
    }
}
