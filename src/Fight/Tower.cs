/*
 * Sets up an enemy-camp tower from a TowerModel: it loads and parents its skeleton, fills the role
 * info, builds a two-state machine and registers itself with RoleManager. Update runs its own
 * attack timer apart from the states and deals damage directly to the target RoleManager returns
 * when that target is within AtkDistance on x. ChangeHP applies incoming damage and, at zero HP,
 * deregisters and hides the tower.
 */
using UnityEngine;

namespace Fight
{
    /// <summary>
    /// An attack tower standing in the middle of the field for the enemy side: it shoots the
    /// player's front unit when that comes within its attack distance, once every AtkS seconds,
    /// and falls (leaves the lane and disappears) when its HP is gone.
    /// </summary>
    public class Tower : Role
    {
        private TowerModel m_TowerModel = null;
        private float m_CoolingTime = 0f;

        private void Awake()
        {
            InitComponent();
        }

        public void Init(float hp, float atk, TowerModel model)
        {
            // The Id comes from the object's hash code, so it belongs to this instance, not to the
            // model.
            m_Id = GetHashCode();
            m_TowerModel = model;

            GameObject bg = ManagerHelper.GetResManager().LoadGameObject(model.Skl);
            if (bg != null)
            {
                GameObject instance = Instantiate(bg) as GameObject;
                instance.transform.parent = transform;
                instance.transform.localScale = Vector3.one;
                instance.transform.localPosition = Vector3.zero;
                ChangeLayer layer = instance.GetComponent<ChangeLayer>();
                if (layer != null)
                {
                    layer.SetQueue(2100);
                }
                m_SkeAnimation = instance.GetComponent<SkeletonAnimation>();
            }

            // Reset runs before the fields are filled, so the values set below are the ones that
            // stay.
            m_RoleInfo.Reset();
            m_RoleInfo.RoleType = RoleType.Tower;
            m_RoleInfo.RoleCamp = Camp.Enemy;
            m_RoleInfo.RoleDirection = RoleDirection.Left;
            m_RoleInfo.Atk = atk;
            m_RoleInfo.MaxHP = hp;
            m_RoleInfo.CurHP = hp;
            m_RoleInfo.AtkDistance = model.AtkD;
            m_RoleInfo.AttackSpeed = model.AtkS;
            m_RoleInfo.Sort = model.Sort;
            InitFSMState();

            // Registration comes last, after the camp and other role info are set, since the
            // manager files the tower by track line and camp.
            RoleManager.Instance.AddObject(m_RoleInfo.TrackLine, m_RoleInfo.RoleCamp, this);
        }

        public override void InitFSMState()
        {
            m_StateMachine.ClearAllState();
            m_StateMachine.AddHaveState(new CityStandState(this));
            m_StateMachine.AddHaveState(new AttackedState(this));
            m_StateMachine.SetDefaultState(CityStandState.ClassName());
            m_StateMachine.SetCurrentState(CityStandState.ClassName());
        }

        void Update()
        {
            // Without a model (Init not yet called), when dead, or after game over, nothing
            // happens and the timer does not advance.
            if (m_TowerModel == null || m_RoleInfo.CurHP <= 0f || FightData.GetInstance().m_isGameOver)
            {
                return;
            }
            m_CoolingTime += Time.deltaTime;
            // The timer is reset only when a shot is fired, so with AtkS 1.5 the tower checks
            // every frame after 1.5 s and fires as soon as a target comes into range.
            if (m_CoolingTime < m_TowerModel.AtkS || !m_RoleInfo.GetCanAttack())
            {
                return;
            }
            Role target = RoleManager.Instance.GetNewTarget(m_RoleInfo.TrackLine, m_RoleInfo.RoleCamp);
            // Range is measured on x only: a tower at x 10 and a target at x 7 with AtkDistance 4
            // gives 3 <= 4, so it fires.
            if (target != null && Mathf.Abs(target.ThisTransform.localPosition.x - ThisTransform.localPosition.x) <= m_RoleInfo.AtkDistance)
            {
                m_CoolingTime = 0f;
                // Atk is truncated to an int, and -1 is passed for the hit sound and hit effect.
                target.ChangeHP(DamageType.Attack, m_RoleInfo.TrackLine, m_RoleInfo.RoleCamp, (int)m_RoleInfo.Atk, -1, -1);
            }
        }

        public override void Stand()
        {
            RunAnimation("stand1", true);
        }

        public override void Attacked()
        {
            RunAnimation("hurt1", false);
        }

        public override void ChangeHP(DamageType type, TrackLine line, Camp camp, int damage, int hitSound, int hitEffect)
        {
            // Dodged hits and hits on a dead tower are ignored entirely, with no sound or effect.
            if (type == DamageType.DodgeAttack || m_RoleInfo.CurHP <= 0f)
            {
                return;
            }
            PlayHitSound(hitSound);
            PlayHitEffect(line, hitEffect);
            // Sound and effect have already played, even when damage is blocked by the role's flag
            // or the manager's invincibility switch.
            if (!m_RoleInfo.GetCanDamage() || RoleManager.Instance.InvincibleR)
            {
                return;
            }
            // HP is clamped at 0, so 30 HP taking 50 damage ends at 0.
            m_RoleInfo.CurHP = Mathf.Max(m_RoleInfo.CurHP - damage, 0f);
            DisplayLabel.ShowDamage(transform.position, damage);
            if (m_RoleInfo.CurHP <= 0f)
            {
                // Removed from the manager so it no longer counts as a target, then hidden; it
                // returns before any state change.
                RoleManager.Instance.RemoveObject(m_RoleInfo.TrackLine, m_RoleInfo.RoleCamp, this);
                gameObject.SetActive(false);
                return;
            }
            // It switches only when not already in AttackedState, so repeated hits do not restart
            // that state.
            if (GetCurrentName() != AttackedState.ClassName())
            {
                ChangeState(AttackedState.ClassName());
            }
        }
    }
}
