using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Snapshot of an attacker's combat values so a hit can still be resolved without the live
    /// role.
    /// </summary>
    public class RoleMirrorInfo
    {
        public int m_RoleID;
        public RoleType m_RoleType;
        public Camp m_Camp;
        public TargetInfo mTarget;
        public AttackType m_AttackType;
        public float m_Atk;
        public float m_AtkSpeed;
        public float m_AtkRange;
        public RoleDirection m_RoleDir;
        public int m_HitEffectId = -1;
        public int m_HitSound = -1;
        public int m_AttachBuffId = -1;

        /// <summary>
        /// The target is copied into a new TargetInfo, so later changes to the caller's target do
        /// not affect the snapshot. RoleID is always -1 and the direction is always Left.
        /// </summary>
        public static RoleMirrorInfo Create(AttackData data, RoleType roleType, Camp camp, float atk, float atkSpeed, TargetInfo target)
        {
            RoleMirrorInfo mirrorObj = new RoleMirrorInfo();
            if (mirrorObj != null)
            {
                mirrorObj.m_RoleID = -1;
                mirrorObj.m_RoleType = roleType;
                mirrorObj.m_Camp = camp;
                mirrorObj.m_AttackType = (AttackType)data.AtkType;
                mirrorObj.m_Atk = atk;
                mirrorObj.m_AtkSpeed = atkSpeed;
                mirrorObj.m_AtkRange = data.AtkRange;
                mirrorObj.mTarget = new TargetInfo();
                mirrorObj.mTarget.Copy(target);
                mirrorObj.m_HitEffectId = data.HitEff;
                mirrorObj.m_HitSound = data.HitSound;
                mirrorObj.m_RoleDir = RoleDirection.Left;
                mirrorObj.m_AttachBuffId = data.BuffId;
            }
            return mirrorObj;
        }
    }
}
