using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Everything one attack needs to resolve its hit, taken from the attacker when it strikes,
    /// so that a projectile still hits correctly after its shooter has died or been recycled.
    /// </summary>
    public class AttackerData
    {
        /// <summary>
        /// Attack power; the hit deals Atk * AtkSpeed.
        /// </summary>
        public float Atk;
        public float AtkSpeed;
        /// <summary>
        /// Bonus on the attack's splash radius (0.25 = +25%).
        /// </summary>
        public float AtkRange;
        public float Crit;
        public float CritHurt;
        public Camp RoleCamp;
        public RoleType RoleType;
        public TrackLine TrackLine;
        /// <summary>
        /// Facing of the attacker as a unit x vector.
        /// </summary>
        public Vector3 Direction = Vector3.zero;
        public Vector3 StartPos = Vector3.zero;
        public TargetInfo Target = new TargetInfo();
        public AttackData AtkData;
    }
}
