using System.Collections.Generic;
using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Target queries for attacks and skills. "Targets of a camp" are the roles an attacker of
    /// that camp may hit on the lane (see LineTarget); distances are measured along x in the
    /// lane's local space.
    /// </summary>
    public static class TargetHelper
    {
        private static LineTarget GetLine(TrackLine line)
        {
            RoleManager manager = RoleManager.Instance;
            if (line == TrackLine.TOP)
            {
                return manager.mTopLineTarget;
            }
            if (line == TrackLine.BOTTOM)
            {
                return manager.mBottomLineTarget;
            }
            return manager.mLineTarget;
        }

        /// <summary>
        /// Where the camp's attack front is: the position of its front target on the main lane,
        /// or the opposing wall point when it has none.
        /// </summary>
        public static Vector3 GetFrontPosition(Camp camp)
        {
            Role role = GetLine(TrackLine.NONE).GetNewTarget(camp);
            if (role != null)
            {
                return role.ThisTransform.localPosition;
            }
            if (camp == Camp.Enemy)
            {
                return FightData.GetInstance().FightInfo.LeftPoint;
            }
            return FightData.GetInstance().FightInfo.RightPoint;
        }

        /// <summary>
        /// The camp's front target on the main lane, leaving food towers out.
        /// </summary>
        public static Role GetFrontTargetExcludeTower(Camp camp)
        {
            List<Role> list = GetLine(TrackLine.NONE).GetTargetList(camp);
            bool fromRight = camp == Camp.Enemy;
            Role best = null;
            float bestX = 0f;
            for (int i = 0; i < list.Count; i++)
            {
                Role role = list[i];
                if (role == null || role.Info.RoleType == RoleType.Tower)
                {
                    continue;
                }
                float x = role.ThisTransform.localPosition.x;
                if (best == null || (fromRight ? x > bestX : x < bestX))
                {
                    best = role;
                    bestX = x;
                }
            }
            return best;
        }

        /// <summary>
        /// Targets of the camp within range of a point.
        /// </summary>
        public static List<Role> GetTargetList(TrackLine line, Camp camp, Vector3 pos, int range)
        {
            List<Role> result = new List<Role>();
            List<Role> list = GetLine(line).GetTargetList(camp);
            for (int i = 0; i < list.Count; i++)
            {
                Role role = list[i];
                if (role != null && Mathf.Abs(role.ThisTransform.localPosition.x - pos.x) <= range)
                {
                    result.Add(role);
                }
            }
            return result;
        }

        /// <summary>
        /// Targets of the camp from the point forward along the attack direction, up to range; a
        /// target standing just behind the point still counts while its body (volume) reaches it.
        /// </summary>
        public static List<Role> GetTargetList(TrackLine line, Camp camp, Vector3 direction, Vector3 pos, int range)
        {
            if (direction.x == 0f)
            {
                return GetTargetList(line, camp, pos, range);
            }
            float sign = direction.x > 0f ? 1f : -1f;
            List<Role> result = new List<Role>();
            List<Role> list = GetLine(line).GetTargetList(camp);
            for (int i = 0; i < list.Count; i++)
            {
                Role role = list[i];
                if (role == null)
                {
                    continue;
                }
                float ahead = (role.ThisTransform.localPosition.x - pos.x) * sign;
                if (ahead >= -role.Info.Volume && ahead <= range)
                {
                    result.Add(role);
                }
            }
            return result;
        }

        /// <summary>
        /// Every role on the lane except food towers.
        /// </summary>
        public static List<Role> GetTargetListExcludeTower(TrackLine line)
        {
            List<Role> result = new List<Role>();
            List<Role> list = GetLine(line).RoleList;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] != null && list[i].Info.RoleType != RoleType.Tower)
                {
                    result.Add(list[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Every role on the lane, of any camp, within range of a point.
        /// </summary>
        public static List<Role> GetTargetListInRange(TrackLine line, Vector3 pos, float range)
        {
            List<Role> result = new List<Role>();
            List<Role> list = GetLine(line).RoleList;
            for (int i = 0; i < list.Count; i++)
            {
                Role role = list[i];
                if (role != null && Mathf.Abs(role.ThisTransform.localPosition.x - pos.x) <= range)
                {
                    result.Add(role);
                }
            }
            return result;
        }

        public static List<Role> GetTargetListInRange(TrackLine line, Camp camp, Vector3 pos, int range)
        {
            return GetTargetList(line, camp, pos, range);
        }
    }
}
