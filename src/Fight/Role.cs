/*
 * Defines the base battle unit that the other units derive from. InitComponent caches sibling
 * components, and the forwarding helpers pass state, action and animation requests to them, doing
 * nothing when a component is missing. Most combat hooks, such as HP change, buffs, hit sound and
 * effects, and death, are empty virtual methods that derived classes override. ResetCount lets a
 * pooled unit be reused while a held TargetInfo can still tell that the unit it captured has been
 * reinitialised.
 */
using UnityEngine;
using Spine;
using System.Collections.Generic;

namespace Fight
{
	public class Role : MonoBehaviour 
	{
		/// <summary>
		/// Stays -1 until a derived Init assigns it.
		/// </summary>
		protected int						m_Id				=	-1;
		public bool							m_isCanAttack		=	true;			//能否攻击
		/// <summary>
		/// Soldier hands this target to AttackBase.Play when its attack animation event fires.
		/// </summary>
		public TargetInfo					mTarget				=	new TargetInfo();
		public TargetInfo					mTarget1			=	new TargetInfo();
		
		protected StateMachine				m_StateMachine		=	null;
		protected ActionManager				m_ActionMgr			=	null;
		protected SkeletonAnimation			m_SkeAnimation		=	null;
		protected RoleInfo					m_RoleInfo			=	null;
		protected RoleColorChange			m_RoleColor			=	null;
		protected FallingItemDB				m_Falling			=	null;

		public SoundSystem					m_SoundSystem		=	null;
		public HitEffect					m_HitEffect			=	null;
		public BuffSystem					m_BuffSystem		=	null;

		public Vector3						m_OriginalPos		=	new Vector3();
		protected AttackBase				m_CurAtkBase		=	null;
		protected SkillScheduler			m_SkillBase			=	null;

		/// <summary>
		/// Scratch list of usable attack indices; it is cleared and refilled on each attack choice.
		/// </summary>
		protected List<int>					m_AtkIndexList		=	new List<int>();
		protected List<AttackBase>			m_AtkBaseList		=	new List<AttackBase>();
		/// <summary>
		/// Raised by each Soldier.ReInit. TargetInfo compares its stored copy against this value to
		/// decide whether its target is still valid.
		/// </summary>
		protected int						m_ResetCount		=	0;

		private Transform					m_Transform			=	null;

		public int Id
		{
			get{return m_Id;}
		}
		public StateMachine StateMachine
		{
			get{return m_StateMachine;}
		}
		public ActionManager ActionComponent
		{
			get{return m_ActionMgr;}
		}
		public SkeletonAnimation SkeAnimation
		{
			get{return m_SkeAnimation;}
		}
		public RoleInfo Info
		{
			get{return m_RoleInfo;}
		}
		public RoleColorChange RoleColor
		{
			get{return m_RoleColor;}
		}
		public FallingItemDB FallingData
		{
			get{return m_Falling;}
		}
		public int ResetCount
		{
			get{return m_ResetCount;}
		}
		public Transform ThisTransform
		{
			get
			{
				return m_Transform;
			}
		}

		public virtual void CalculateGold(int gold, bool isNotBoll)
		{
		
		}
		public virtual void CalculateDiamond(int Diamond, bool isNotBoll)
		{
			
		}

		/// <summary>
		/// Must run before the forwarding helpers can act, since every cached component is null
		/// until then. GetComponent gives null for an absent component, which those helpers' null
		/// checks tolerate. m_SoundSystem, m_HitEffect and m_BuffSystem are not set here.
		/// </summary>
		public virtual void InitComponent()
		{
			m_Transform				=	transform;
			m_SkeAnimation			=	GetComponent<SkeletonAnimation>();
			m_RoleInfo				=	GetComponent<RoleInfo>();
			m_RoleColor				=	GetComponent<RoleColorChange>();
			m_StateMachine			=	GetComponent<StateMachine>();
			m_ActionMgr				=	GetComponent<ActionManager>();
		}

		public virtual void AddBuff(int buffId, int createrId)
		{
			
		}
		public virtual void RemoveBuff(int buffId)
		{
			
		}

		public virtual void PlayHitSound(int id)
		{
			
		}

		/// <summary>
		/// Asks the skeleton for its hit point, mirrored when the role faces left; m_RoleInfo must
		/// already be cached.
		/// </summary>
		public virtual Vector3 GetHitPosition(TrackLine line)
		{
			return Animate2DController.GetHitEffectPos (m_SkeAnimation, m_RoleInfo.RoleDirection == RoleDirection.Left);
		}

		public virtual void PlayHitEffect (TrackLine line ,int id)
		{
			
		}

		public virtual void OnDamage(Spine.AnimationState state, int trackIndex, Spine.Event e)
		{
			
		}

		public virtual void ChangeHP(DamageType type, TrackLine line, Camp camp, int damage, int hitSound = -1, int hitEffect = -1)
		{
			
		}
		
		public virtual void Remove()
		{
			
		}
		public virtual void Destroy()
		{
			
		}

		public virtual void ChangeColorState(string colorState)
		{
			
		}

		public virtual bool CheckSkill()
		{
			return false;
		}
		
		public virtual void InitFSMState()
		{

		}

		public virtual void Stand()
		{

		}
		public virtual void Walk()
		{

		}
		/// <summary>
		/// Only resets the skeleton; Soldier's override does not call this.
		/// </summary>
		public virtual void Attack()
		{
			ResetAnimation();
		}
		public virtual void Attacked()
		{

		}
		public virtual void Dead()
		{

		}
		public virtual void Hard()
		{
			
		}

		public virtual void UseSkill()
		{

		}

		//改变状态
		public virtual void ChangeState(string stateName)
		{
			if (m_StateMachine != null)
			{
				m_StateMachine.ChangeState(stateName);
			}
		}
		
		//切回当前的默认状态
		public virtual void ChangeDefaultState()
		{
			if (m_StateMachine != null)
			{
				m_StateMachine.ChangeDefaultState();
			}
		}
		
		/// <summary>
		/// Gives an empty string when there is no state machine.
		/// </summary>
		public string GetCurrentName()
		{
			if (m_StateMachine != null)
			{
				return m_StateMachine.GetCurrentName();
			}
			return string.Empty;
		}
		
		public void RunAction(Action action)
		{
			if (m_ActionMgr != null)
			{
				m_ActionMgr.AddAction(action,false);
			}
		}

		public void RemoveAction(Action action)
		{
			if (m_ActionMgr != null)
			{
				m_ActionMgr.RemoveAction(action);
			}
		}

		public void StopAllActions()
		{
			if (m_ActionMgr != null)
			{
				m_ActionMgr.RemoveAllActions();
			}
		}

		public virtual void ResetAnimation()
		{
			if (m_SkeAnimation != null)
			{
				m_SkeAnimation.Reset();
			}
		}

		public virtual void AddAnimEventListener(Spine.AnimationState.EventDelegate func)
		{
			if (m_SkeAnimation != null)
			{
				m_SkeAnimation.AddEventListener(func);
			}
		}

		public virtual void RunAnimation(string animName,bool  isLoop)
		{
			if (m_SkeAnimation != null)
			{
				m_SkeAnimation.SetAnim(animName,isLoop);
			}
		}

		/// <summary>
		/// A missing skeleton counts as finished.
		/// </summary>
		public virtual bool IsAnimationFinish()
		{
			if (m_SkeAnimation != null)
			{
				return m_SkeAnimation.IsFinish;
			}
			return true;
		}
		
	}
}
