using UnityEngine;

namespace Fight
{
    /// <summary>
    /// A treasure that appears on the field (gold-vault battle): a role that cannot be hurt, shows
    /// its animation object (and a parachute while dropping), and disappears when taken.
    /// </summary>
    public class TreasureItem : Role
    {
        public GameObject m_AnimationObj = null;
        public GameObject m_ParachuteObj = null;

        protected string Anim_Dead = "dead";
        protected string Anim_Stand = "stand";

        /// <summary>
        /// Takes the treasure row, shows the treasure and builds its states.
        /// </summary>
        public virtual void Init(FallingItemDB falling)
        {
            ++m_ResetCount;
            m_Id = GetHashCode();
            m_Falling = falling;
            if (m_AnimationObj != null)
            {
                m_AnimationObj.SetActive(true);
                m_SkeAnimation = m_AnimationObj.GetComponent<SkeletonAnimation>();
            }
            if (m_ParachuteObj != null)
            {
                m_ParachuteObj.SetActive(true);
            }
            m_RoleInfo.Reset();
            m_RoleInfo.MaxHP = 1f;
            m_RoleInfo.CurHP = 1f;
            m_StateMachine.ClearAllState();
            InitFSMState();
        }

        public override void Stand()
        {
            RunAnimation(Anim_Stand, true);
        }

        public override void Dead()
        {
            RunAnimation(Anim_Dead, false);
        }

        public override void Remove()
        {
            RoleManager.Instance.RemoveObject(m_RoleInfo.TrackLine, m_RoleInfo.RoleCamp, this);
        }

        public override void Destroy()
        {
            m_StateMachine.ClearAllState();
            GameObject.Destroy(gameObject);
        }
    }
}
