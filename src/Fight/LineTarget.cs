using System.Collections.Generic;

namespace Fight
{
    /// <summary>
    /// The roles of one lane, filed by who may attack them. LeftRoleList holds the targets of the
    /// left side (Enemy roles), RightRoleList the targets of the right side (Friend roles);
    /// Neutral roles (uncaptured food towers) are in both, and RoleList holds every role on the
    /// lane once.
    /// </summary>
    public class LineTarget
    {
        /// <summary>
        /// Orders candidate targets; the first one after sorting is chosen.
        /// </summary>
        public delegate int SortFunc(Role a, Role b);

        private List<Role> m_RoleList = new List<Role>();
        private List<Role> m_LeftRoleList = new List<Role>();
        private List<Role> m_RightRoleList = new List<Role>();

        public List<Role> RoleList
        {
            get { return m_RoleList; }
        }

        public List<Role> LeftRoleList
        {
            get { return m_LeftRoleList; }
        }

        public List<Role> RightRoleList
        {
            get { return m_RightRoleList; }
        }

        /// <summary>
        /// True for the camps that fight from the right wall.
        /// </summary>
        private static bool IsRightCamp(Camp camp)
        {
            return camp == Camp.Enemy;
        }

        /// <summary>
        /// Files the role as a target of the side opposite to its camp (both sides for Neutral).
        /// Adding a role twice keeps one entry.
        /// </summary>
        public void AddObject(Camp camp, Role role)
        {
            if (role == null)
            {
                return;
            }
            if (!m_RoleList.Contains(role))
            {
                m_RoleList.Add(role);
            }
            if (camp == Camp.Neutral || IsRightCamp(camp))
            {
                if (!m_LeftRoleList.Contains(role))
                {
                    m_LeftRoleList.Add(role);
                }
            }
            if (camp == Camp.Neutral || !IsRightCamp(camp))
            {
                if (!m_RightRoleList.Contains(role))
                {
                    m_RightRoleList.Add(role);
                }
            }
        }

        /// <summary>
        /// Takes the role out of the list its camp files it in (both for Neutral). It leaves the
        /// lane only when no side targets it any more.
        /// </summary>
        public void RemoveObject(Camp camp, Role role)
        {
            if (camp == Camp.Neutral || IsRightCamp(camp))
            {
                m_LeftRoleList.Remove(role);
            }
            if (camp == Camp.Neutral || !IsRightCamp(camp))
            {
                m_RightRoleList.Remove(role);
            }
            if (!m_LeftRoleList.Contains(role) && !m_RightRoleList.Contains(role))
            {
                m_RoleList.Remove(role);
            }
        }

        /// <summary>
        /// The targets an attacker of this camp may choose from.
        /// </summary>
        public List<Role> GetTargetList(Camp camp)
        {
            if (camp == Camp.Neutral)
            {
                return m_RoleList;
            }
            return IsRightCamp(camp) ? m_RightRoleList : m_LeftRoleList;
        }

        /// <summary>
        /// The front target for an attacker of this camp: the one nearest to the attacker's own
        /// wall, i.e. the smallest x for the left side and the largest x for the right side.
        /// </summary>
        public Role GetNewTarget(Camp camp)
        {
            List<Role> list = GetTargetList(camp);
            bool fromRight = IsRightCamp(camp);
            Role best = null;
            float bestX = 0f;
            for (int i = 0; i < list.Count; i++)
            {
                Role role = list[i];
                if (role == null)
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

        public Role GetNewTarget(Camp camp, SortFunc func)
        {
            List<Role> list = new List<Role>();
            List<Role> source = GetTargetList(camp);
            for (int i = 0; i < source.Count; i++)
            {
                if (source[i] != null)
                {
                    list.Add(source[i]);
                }
            }
            if (list.Count == 0)
            {
                return null;
            }
            list.Sort((a, b) => func(a, b));
            return list[0];
        }

        /// <summary>
        /// Like GetNewTarget, but a boss is taken first wherever it stands.
        /// </summary>
        public Role GetNewTargetWithSort(Camp camp)
        {
            bool fromRight = IsRightCamp(camp);
            return GetNewTarget(camp, (a, b) =>
            {
                if (a.Info.m_IsBoss != b.Info.m_IsBoss)
                {
                    return a.Info.m_IsBoss ? -1 : 1;
                }
                float ax = a.ThisTransform.localPosition.x;
                float bx = b.ThisTransform.localPosition.x;
                return fromRight ? bx.CompareTo(ax) : ax.CompareTo(bx);
            });
        }

        /// <summary>
        /// Drops roles whose objects were destroyed.
        /// </summary>
        public void Update()
        {
            m_RoleList.RemoveAll(role => role == null);
            m_LeftRoleList.RemoveAll(role => role == null);
            m_RightRoleList.RemoveAll(role => role == null);
        }
    }
}
