/*
 * Implements a pooled soldier unit. Awake caches components, then one of two Init overloads, built
 * from battle stats or from table data, takes a pooled skeleton object and fills RoleInfo.
 * InitOtherInfo then wires the damage event, colour, attacks, state machine, buffs and HP bar, and
 * registers the unit with RoleManager. Attack picks a random available attack, and OnDamage plays
 * it against mTarget when the animation raises its "attack" event. Destroy returns the object and
 * its animation to their pools, and ReInit bumps ResetCount so that older targets become invalid.
 */
using Spine;
using UnityEngine;


namespace Fight
{
	public class Soldier : Role 
	{
		public DisplayHP					m_HPDisplay					=	null;
		public SoldierColorChange			m_SoldierColor				=	null;
		
		protected GameObject				m_AnimationObj				=	null;
		protected SoldierAnimation			m_Animation					=	null;

		public SoldierModel					m_SoldierModel				=	null;

		private float						m_CoolingTime				=	0.0f;

		/// <summary>
		/// InitAnimation replaces these with grade-suffixed names, so grade 2 gives "run1_2".
		/// </summary>
		protected string					Anim_Run					=	"run1";
		protected string					Anim_Attack					=	"attack1";
		protected string					Anim_Dead					=	"hurt1";
		protected string					Anim_Stand					=	"stand1";
		protected string					Anim_Hurt					=	"hurt2";
		protected string					Anim_Hard					=	"hard1";


		/// <summary>
		/// Scratch points shared by all soldiers and overwritten by each Dead call; Vector3 is a
		/// struct, so BezierTo.Create receives copies.
		/// </summary>
		public static Vector3 _endPoint = new Vector3 ();
		public static Vector3 _middlePoint1 = new Vector3 ();
		public static Vector3 _middlePoint2 = new Vector3 ();
		
		private void Awake()
		{
			InitComponent ();
		}
		void Start () 
		{
			EventHelper.SendEventRoleEnter (m_Id);
		}
		/// <summary>
		/// Each frame advances attack cooldown first, then the skill scheduler if present, then
		/// every non-null attack.
		/// </summary>
		void Update () 
		{
			float dt = Time.deltaTime;
			UpdateAtkCooling(dt);

			if (m_SkillBase != null)
			{
				m_SkillBase.Update(dt);
			}
			for (int i = 0; i < m_AtkBaseList.Count; ++i)
			{
				if (m_AtkBaseList[i] != null)
				{
					m_AtkBaseList[i].Update(dt);
				}
			}
		}

		/// <summary>
		/// ResetCount is raised before Init, so a TargetInfo holding the old count reports
		/// IsEnabled false. GetHashCode() equals m_Id once Init has run.
		/// </summary>
		public void ReInit(TrackLine line, BattleSoldier soldier, Camp camp, RoleDirection dir, int hp = 0, int queue = 3000)
		{
			++m_ResetCount;

			Init(line, soldier, camp, dir, hp, queue);

			EventHelper.SendEventRoleEnter (this.GetHashCode());
		}
		/// <summary>
		/// An hp of 0 means full health, so MaxHP 500 with hp 0 gives CurHP 500, while hp 120 gives
		/// 120. queue is combined with the model's Sort to set the render queue.
		/// </summary>
		public void Init(TrackLine line, BattleSoldier soldier, Camp camp, RoleDirection dir, int hp = 0, int queue = 3000)
		{
			m_SoldierModel		=	soldier.BaseData.GetModelData();

			m_AnimationObj 		= 	RoleAnimManager.Instance.GetSoldierAnimation(gameObject, dir, m_SoldierModel.Skl);
			if (m_AnimationObj != null)
			{
				m_Animation										=	m_AnimationObj.GetComponent<SoldierAnimation>();
				m_Animation.ChangeLayer(PublicTools.GetSoldierRenderQueue(m_SoldierModel.Sort ,queue));
				
				m_SkeAnimation									=	m_Animation.SkeAnimation;
			}

			// The hash stays the same when this component is reused, so only ResetCount tells
			// reuses apart.
			m_Id												=	GetHashCode();
			
			// This overload always makes a non-boss.
			m_RoleInfo.m_IsBoss									=	false;
			m_RoleInfo.Reset();
			m_RoleInfo.TrackLine								=	line;
			m_RoleInfo.RoleCamp									=	camp;
			m_RoleInfo.RoleDirection							=	dir;
			m_RoleInfo.Atk										=	soldier.Atk;
			m_RoleInfo.MaxHP									=	soldier.HP;
			m_RoleInfo.CurHP									=	hp == 0 ? m_RoleInfo.MaxHP : hp;
			m_RoleInfo.AtkDistance								=	soldier.AtkDistance;
			m_RoleInfo.Volume									=	m_SoldierModel.Volume;
			m_RoleInfo.AttackSpeed								=	soldier.AtkSpeed;
			m_RoleInfo.MoveSpeed								=	soldier.MoveSpeed;
			m_RoleInfo.Crit										=	soldier.Crit;
			m_RoleInfo.CritHurt									=	soldier.CritHurt;
			m_RoleInfo.Dodge									=	soldier.Dodge;
			m_RoleInfo.Sort										=	m_SoldierModel.Sort;
			
			InitOtherInfo();
		}
		public void ReInit(SoldierBaseDB soldier, bool isBoss, Camp camp, RoleDirection dir, int hp = 0)
		{
			++m_ResetCount;

			Init(soldier, isBoss, camp, dir, hp);

			EventHelper.SendEventRoleEnter (m_Id);
		}
		/// <summary>
		/// Table variant: attack distance, move speed and attack speed come from the model data
		/// instead of battle stats. The unit goes on the lane-less line, TrackLine.NONE.
		/// </summary>
		public void Init(SoldierBaseDB soldier, bool isBoss, Camp camp, RoleDirection dir, int hp = 0)
		{
			m_SoldierModel		=	soldier.GetModelData();

			m_AnimationObj 		= 	RoleAnimManager.Instance.GetSoldierAnimation(gameObject, dir, m_SoldierModel.Skl);
			if(m_AnimationObj != null)
			{
				m_Animation										=	m_AnimationObj.GetComponent<SoldierAnimation>();
				m_Animation.ChangeLayer(PublicTools.GetSoldierRenderQueue(m_SoldierModel.Sort, 3000));

				m_SkeAnimation									=	m_Animation.SkeAnimation;
			}

			m_Id												=	GetHashCode();

			m_RoleInfo.Reset();
			m_RoleInfo.TrackLine								=	TrackLine.NONE;
			m_RoleInfo.RoleCamp									=	camp;
			m_RoleInfo.RoleDirection							=	dir;
			m_RoleInfo.Atk										=	(float)soldier.Atk;
			m_RoleInfo.MaxHP									=	(float)soldier.HP;
			m_RoleInfo.CurHP									=	hp == 0 ? m_RoleInfo.MaxHP : hp;
			m_RoleInfo.AtkDistance								=	(float)m_SoldierModel.AtkD;
			m_RoleInfo.Volume									=	(int)m_SoldierModel.Volume;
			m_RoleInfo.MoveSpeed								=	(float)m_SoldierModel.WS;
			m_RoleInfo.Sort										=	m_SoldierModel.Sort;
			m_RoleInfo.m_IsBoss									=	isBoss;
			m_RoleInfo.AttackSpeed								=	(float)m_SoldierModel.AtkS;
			m_RoleInfo.Crit										=	(float)soldier.Crit;
			m_RoleInfo.CritHurt									=	(float)soldier.CritHurt;
			m_RoleInfo.Dodge									=	(float)soldier.Dodge;
			
			InitOtherInfo();
		}

		//公共的init
		protected void InitOtherInfo()
		{
			m_Animation.SetEventListener(OnDamage);
			m_SoldierColor.Init(m_Animation);
			m_SoldierColor.ChangeDefaultState();

			InitAttackBase();
			InitAnimation();
			InitFSMState();

			m_BuffSystem.InitBuffEffect(m_Animation.SkeAnimation, m_RoleInfo.RoleDirection);

			if (m_HPDisplay != null)
			{
				GameObject hpGo								=	m_HPDisplay.gameObject;
				hpGo.SetActive(false);
				
				if (LuaFramework.Util.CanShowHPDisplay() || m_RoleInfo.m_IsBoss)
				{
					hpGo.SetActive(true);
					Vector3 offset							=	m_HPDisplay.gameObject.transform.localPosition;
					Vector3 headPosition					=	Animate2DController.GetHeadEffectPos(m_Animation.SkeAnimation);
					m_HPDisplay.gameObject.transform.localPosition = new Vector3 (offset.x, headPosition.y, offset.z);
					m_HPDisplay.SetProgressValue(m_RoleInfo.CurHP/m_RoleInfo.MaxHP);
					m_HPDisplay.SetFriendBackground(m_RoleInfo.RoleCamp);
				}
			}

			// Remove unregisters under the same line and camp, so these must not change while the
			// unit is registered.
			RoleManager.Instance.AddObject(m_RoleInfo.TrackLine, m_RoleInfo.RoleCamp, this);
		}

		protected void InitAnimation()
		{
			Anim_Run									=	"run1_" + m_SoldierModel.Grade;
			Anim_Attack									=	"attack1_" + m_SoldierModel.Grade;
			Anim_Dead									=	"hurt1_" + m_SoldierModel.Grade;
			Anim_Stand									=	"stand1_"+ m_SoldierModel.Grade;
			Anim_Hurt									=	"hurt2_" + m_SoldierModel.Grade;
			Anim_Hard									=	"hard1_" + m_SoldierModel.Grade;
		}

		public override void InitFSMState()
		{
			// Clearing first keeps a reused soldier from keeping the previous states.
			// CheckDeadState is added as a global state and not as one to switch into. Stand is
			// both the starting state and the default that ChangeDefaultState returns to.
			m_StateMachine.ClearAllState();
			
			m_StateMachine.AddHaveState(new StandState(this));
			m_StateMachine.AddHaveState(new WalkState(this));
			m_StateMachine.AddHaveState(new AttackState(this));
			m_StateMachine.AddHaveState(new RepelState(this));
			m_StateMachine.AddHaveState(new DeadState(this));
			m_StateMachine.AddHaveState(new StillState(this));
			m_StateMachine.AddHaveState(new ControlState (this));
			m_StateMachine.AddHaveState(new TornadoRunState (this));

			m_StateMachine.AddGlobalState(new CheckDeadState(this));

			m_StateMachine.SetDefaultState(StandState.ClassName());
			m_StateMachine.SetCurrentState(StandState.ClassName());
		}

		/// <summary>
		/// A slot value of -1 means empty, so zero to three attacks are kept in slot order.
		/// </summary>
		protected void InitAttackBase()
		{
			m_AtkBaseList.Clear ();

			if (m_SoldierModel.Attack1 != -1)
			{
				m_AtkBaseList.Add(AttackBase.Create(m_SoldierModel.Attack1, this));
			}
			if (m_SoldierModel.Attack2 != -1)
			{
				m_AtkBaseList.Add(AttackBase.Create(m_SoldierModel.Attack2, this));
			}
			if (m_SoldierModel.Attack3 != -1)
			{
				m_AtkBaseList.Add(AttackBase.Create(m_SoldierModel.Attack3, this));
			}
			// With SkillId -1 the unit has no skill scheduler.
			if (m_SoldierModel.SkillId != -1)
			{
				m_SkillBase = SkillScheduler.Create (m_SoldierModel.SkillId);
			}
			else
			{
				m_SkillBase = null;
			}
		}

		//获取能释放的攻击
		private void SetCurAttackBase()
		{
			//找出状态满足的技能列表
			m_AtkIndexList.Clear();
			for (int i = 0; i < m_AtkBaseList.Count; ++i)
			{
				if (m_AtkBaseList[i].IsAvailable)
				{
					m_AtkIndexList.Add(i);
				}
			}
			
			//如果状态满足的技能个数大于0
			if (m_AtkIndexList.Count > 0)
			{
				int randomValue 	= 	Random.Range(0, m_AtkIndexList.Count);
				int index			=	m_AtkIndexList[randomValue];
				m_CurAtkBase 		= 	m_AtkBaseList[index];
			}
		}

		public override bool IsAnimationFinish()
		{
			return m_Animation.IsAnimationFinish();
		}
		
		public override void RunAnimation(string animName, bool isLoop)
		{
			if (m_Animation != null)
			{
				m_Animation.RunAnimation(animName, isLoop);
			}
		}
		public override void Stand()
		{
			RunAnimation(Anim_Stand, true);
		}
		public override void Walk()
		{
			RunAnimation(Anim_Run, true);
		}
		/// <summary>
		/// The attack is chosen before the animation starts, so the later "attack" event in
		/// OnDamage plays that choice.
		/// </summary>
		public override void Attack()
		{
			SetCurAttackBase();
			RunAnimation(Anim_Attack, false);
		}
		public override void Attacked()
		{
			RunAnimation(Anim_Hurt, false);
		}
		/// <summary>
		/// Knocks the body back 100 units, toward +x when facing left and toward -x when facing
		/// right, clamped to the lane bounds. For example, start x 950 facing left with maxX 1000
		/// gives an end x of 1050, clamped to 1000, so distance is 50. Both control points then sit
		/// at x 975, 20 above the start and end y, and the arc lasts 0.3 s.
		/// </summary>
		public override void Dead()
		{
			RunAnimation(Anim_Dead, false);
			float dirX = 100;
			if (m_RoleInfo.RoleDirection == RoleDirection.Right)
			{
				dirX = -dirX;
			}
			
			Vector3 startPos = ThisTransform.localPosition;
			_endPoint = startPos + new Vector3(dirX, 0, 0);
			float minX = RoleManager.Instance.GetMinX(m_RoleInfo.TrackLine);
			float maxX = RoleManager.Instance.GetMaxX(m_RoleInfo.TrackLine);
			_endPoint.x = Mathf.Clamp(_endPoint.x, minX, maxX);
			float distanceX = _endPoint.x - startPos.x;

			_middlePoint1.Set(startPos.x + 0.5f * distanceX, startPos.y + 20.0f, 0);
			_middlePoint2.Set (startPos.x + 0.5f * distanceX, _endPoint.y + 20.0f, 0);

			BezierTo bezierTo		= 	BezierTo.Create(0.3f, _endPoint, _middlePoint1, _middlePoint2); 
			RunAction(bezierTo);
		}

		public override void Hard()
		{
			RunAnimation(Anim_Hard, false);
		}

		/// <summary>
		/// Unregisters from RoleManager after clearing buffs and reactivating the animation object.
		/// </summary>
		public override void Remove()
		{
			m_BuffSystem.Reset();
			m_AnimationObj.SetActive(true);

			RoleManager.Instance.RemoveObject(m_RoleInfo.TrackLine, m_RoleInfo.RoleCamp, this);
		}
		/// <summary>
		/// Scoring happens before cleanup, so a 500 MaxHP enemy adds 500. The object and animation
		/// go back to their pools, the animation keyed by Skl. The fields are then nulled so this
		/// soldier no longer touches the pooled animation.
		/// </summary>
		public override void Destroy()
		{
			// Only enemies report a death, passing whether it was a boss; the kill scores the enemy's
			// max HP.
			if (m_RoleInfo.RoleCamp == Camp.Enemy)
			{
				EventHelper.SendEventMonsterDead(m_RoleInfo.m_IsBoss);
				FightData.GetInstance().Score += (int)m_RoleInfo.MaxHP;
				EventHelper.SendEventIntegral(FightData.GetInstance().Score);
			}
			m_BuffSystem.Reset();
			m_ActionMgr.RemoveAllActions();
			m_StateMachine.ClearAllState();
			
			GhostManager.Instance.CreateGhost(transform.localPosition, m_RoleInfo.RoleDirection);
			RoleManager.Instance.StoreObj(gameObject);
			RoleAnimManager.Instance.StoreObject(m_SoldierModel.Skl, m_AnimationObj);
			
			m_AnimationObj = null;
			m_Animation = null;
		}

		public override void PlayHitSound(int id)
		{
			if (m_SoundSystem != null)
			{
				m_SoundSystem.PlaySound(SoundType.Hit, id);
			}
		}
		public void PlayAttackSound(int id)
		{
			if (m_SoundSystem != null)
			{
				m_SoundSystem.PlaySound(SoundType.Attack, id);
			}
		}

		public void PlayDeadSound(int id)
		{
			if (m_SoundSystem != null)
			{
				m_SoundSystem.PlaySound(SoundType.Dead, id);
			}
		}
		
		//计时,攻击冷却
		public void UpdateAtkCooling(float dt)
		{
			// Does nothing while attacking is allowed, or before Init has set the model.
			if (m_isCanAttack || m_SoldierModel == null)
			{
				return;
			}
			// With AttackSpeed 1.2 and dt 0.016 this takes about 76 frames.
			m_CoolingTime			+=	dt;
			// Attacking unlocks once the accumulated time exceeds the unit's attack speed value,
			// and the timer then resets to zero.
			if (m_CoolingTime > m_RoleInfo.AttackSpeed)
			{
				m_isCanAttack		=	true;
				m_CoolingTime		=	0.0f;
			}
		}
		
		//颜色改变
		public override void ChangeColorState(string colorName)
		{
			if (m_SoldierColor != null)
			{
				m_SoldierColor.ChangeColorState(colorName);
				// After the colour change, a hard animation that is playing is restarted without
				// looping.
				if(m_SkeAnimation.AnimationName == Anim_Hard)
				{
					m_SkeAnimation.SetAnim(Anim_Hard,false);
				}
			}
		}

		/// <summary>
		/// Reacts only to the "attack" event. The effect starts at the unit's local position plus
		/// the skeleton's attack point, mirrored when facing left.
		/// </summary>
		public override void OnDamage(Spine.AnimationState state,int trackIndex,  Spine.Event e)
		{
			if(e.ToString() ==  "attack")
			{
				if ( m_CurAtkBase == null )
				{
					return;
				}

				PlayAttackSound(m_CurAtkBase.GetAtkSoundId());
				Vector3 offset		= transform.localPosition + Animate2DController.GetAttackEffectPos(m_Animation.SkeAnimation, m_RoleInfo.RoleDirection == RoleDirection.Left);

				m_CurAtkBase.Play(m_RoleInfo.TrackLine, m_RoleInfo.RoleType, m_RoleInfo.RoleCamp, offset, mTarget);
			}
		}

		public override void PlayHitEffect (TrackLine line, int id)
		{
			if (m_HitEffect != null &&
			    m_Animation != null &&
			    m_Animation.SkeAnimation != null) 
			{
				// Places the hit effect at the unit's hit point, then refreshes it with the given
				// effect id.
				m_HitEffect.transform.localPosition 					=	GetHitPosition(line);
				m_HitEffect.Refresh (id);
			}
		}
		
		public override void ChangeHP(DamageType type, TrackLine line, Camp camp, int damage, int hitSound, int hitEffect)
		{
			// A dodge skips sound, effect, colour and the HP event entirely.
			if (type == DamageType.DodgeAttack)
			{
				return;
			}

			PlayHitSound(hitSound);
			PlayHitEffect(line, hitEffect);

			if (m_RoleInfo.GetCanDamage())
			{
				float oldPercent	=	m_RoleInfo.CurHP/m_RoleInfo.MaxHP;
				if (m_HPDisplay != null)
				{
					// Gets the HP from before the damage.
					m_HPDisplay.AddSufferDamage(damage, m_RoleInfo.CurHP);
				}
				m_RoleInfo.CurHP	-=	damage;
				m_RoleInfo.CurHP		=	Mathf.Max(m_RoleInfo.CurHP, 0);
				DisplayLabel.ShowDamage(transform.position, damage, false, false);
				
				float curPercent	=	m_RoleInfo.CurHP/m_RoleInfo.MaxHP;
				//设置HP
				if (m_HPDisplay != null)
				{
					m_HPDisplay.SetProgressValue(curPercent);
				}
				//血量低于一半，进入击退状态
				if (m_RoleInfo.GetCanRepel () && m_SoldierModel.Type != 1 &&
				    oldPercent > 0.5f && curPercent <= 0.5f)
				{
					ChangeState(RepelState.ClassName());
				}

				// 切一下达到闪烁的效果
				m_SoldierColor.ChangeColorState(ColorState.Hit);
				m_SoldierColor.DelayChangeColorState(0.2f, ColorState.Normal);
			}
			else
			{
				m_SoldierColor.ChangeColorState(ColorState.Invicindle);
			}

			// Sent for both damaged and invincible hits.
			EventHelper.SendEventSoldierHPChange (m_Id, m_SoldierModel.Id, (int)m_RoleInfo.CurHP, (int)m_RoleInfo.MaxHP);
		}

		public override void AddBuff (int buffId, int createrId)
		{
			// Buffs are ignored once HP is 0.
			if (m_BuffSystem != null && m_RoleInfo.CurHP > 0.0f)
			{
				m_BuffSystem.AddBuff(createrId, this, buffId);
			}
		}

		public override void RemoveBuff (int buffId)
		{
			if (m_BuffSystem != null)
			{
				m_BuffSystem.RemoveByBuffId(buffId);
			}
		}

	}
}
