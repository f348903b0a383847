using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Shared rules of the unit states: which way a role walks, what it fights and when a target
    /// is close enough to hit.
    /// </summary>
    internal static class StateHelper
    {
        /// <summary>
        /// +1 for roles facing right (the left side's units), -1 otherwise.
        /// </summary>
        public static float GetMoveSign(Role role)
        {
            return role.Info.RoleDirection == RoleDirection.Right ? 1f : -1f;
        }

        public static Role GetTarget(Role role)
        {
            return RoleManager.Instance.GetNewTarget(role.Info.TrackLine, role.Info.RoleCamp);
        }

        /// <summary>
        /// In range when the x distance is within the attack distance plus half of both bodies.
        /// </summary>
        public static bool IsInRange(Role role, Role target)
        {
            float distance = Mathf.Abs(target.ThisTransform.localPosition.x - role.ThisTransform.localPosition.x);
            float reach = role.Info.AtkDistance + (role.Info.Volume + target.Info.Volume) * 0.5f;
            return distance <= reach;
        }

        public static bool CanAttack(Role role)
        {
            return role.m_isCanAttack && role.Info.GetCanAttack();
        }

        /// <summary>
        /// Walks the role along its facing by MoveSpeed * dt, kept inside the lane. Returns false
        /// when it stands at the lane end and cannot go further.
        /// </summary>
        public static bool Walk(Role role, float dt)
        {
            if (!role.Info.GetMoveSpeed())
            {
                return true;
            }
            Transform tran = role.ThisTransform;
            Vector3 pos = tran.localPosition;
            float minX = RoleManager.Instance.GetMinX(role.Info.TrackLine);
            float maxX = RoleManager.Instance.GetMaxX(role.Info.TrackLine);
            float x = Mathf.Clamp(pos.x + GetMoveSign(role) * role.Info.MoveSpeed * dt, minX, maxX);
            tran.localPosition = new Vector3(x, pos.y, pos.z);
            return GetMoveSign(role) > 0f ? x < maxX : x > minX;
        }
    }
}
