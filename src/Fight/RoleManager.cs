/*
 * Scene-wide manager for battlefield roles, reached through the static Instance set in Awake.
 * Roles live in three LineTarget lanes chosen by TrackLine: NONE maps to mLineTarget, and TOP and
 * BOTTOM map to their own targets. Each lookup, add and remove method dispatches on that value.
 * The manager also owns the role GameObject pool, the lane boundary transforms, the two city walls
 * and per-camp invincibility flags. Update advances every lane once per frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Fight
{
	/// <summary>
	/// 角色管理器
	/// </summary>
	public class RoleManager : MonoBehaviour
	{
		private static RoleManager m_Instance = null;

		public LineTarget mTopLineTarget = new LineTarget();
		public LineTarget mBottomLineTarget = new LineTarget();
		public LineTarget mLineTarget = new LineTarget();
		public Transform mLeftTop;
		public Transform mLeftBottom;
		public Transform mRightTop;
		public Transform mRightBottom;
		public Transform mLeftTower;
		public Transform mRightTower;
		public GameObject m_RoleBaseObj;
		//左右城墙
		GameObject m_CityWallL = null;
		GameObject m_CityWallR = null;
		bool m_IsHitCityWall = false;
		//左右兵塔无敌
		bool m_InvincibleL = false;
		bool m_InvincibleR = false;

		/// <summary>
		/// Pool of role GameObjects. Awake hands it m_RoleBaseObj, and NewObj and StoreObj take
		/// objects out of it and give them back.
		/// </summary>
		GameObjectPool mRoleObjPool = new GameObjectPool();

		GameObject m_ThisObj = null;
		Transform m_Transfrom = null;

		public GameObject CityWallL
		{
			get { return m_CityWallL; }
			set { m_CityWallL = value; }
		}

		public GameObject CityWallR
		{
			get { return m_CityWallR; }
			set { m_CityWallR = value; }
		}

		public bool IsHitCityWall
		{
			get { return m_IsHitCityWall; }
			set { m_IsHitCityWall = value; }
		}
		/// <summary>
		/// 小怪是否无敌
		/// </summary>
		public bool InvincibleL {
			// The left side also reads invincible whenever the guide's current id is non-zero,
			// whatever m_InvincibleL holds. The right side has no such override.
			get { return GuideHelpManager.GetInstance().currentId!=0 || m_InvincibleL; }
		}
		public bool InvincibleR{
			get { return m_InvincibleR; }
		}
		
		public GameObjectPool RoleObjPool
		{
			get { return mRoleObjPool; }
		}

		public static RoleManager Instance
		{
			get{ return m_Instance;}
		}

		public Transform Transform
		{
			get { return m_Transfrom; }
		}


		void Awake()
		{
			// Each Awake overwrites the singleton, so Instance returns whichever RoleManager woke
			// last.
			m_Instance = this;
			m_ThisObj = gameObject;
			m_Transfrom = transform;
			mRoleObjPool.Init(m_RoleBaseObj);
		}

		void Update()
		{
			// The lanes are public fields that can be replaced, so each one is null-checked before
			// its per-frame Update.
			if (mLineTarget != null)
			{
				mLineTarget.Update();
			}
			if (mTopLineTarget != null)
			{
				mTopLineTarget.Update();
			}
			if (mBottomLineTarget != null)
			{
				mBottomLineTarget.Update();
			}
		}

		public void SetInvincibleRunning(Camp camp, bool able)
        {
            // Every camp other than My sets the right flag here, not only Enemy. SetInvincibleGo,
            // by contrast, ignores camps that are neither My nor Enemy.
            if(camp == Camp.My)
            {
                m_InvincibleL = able;
            }
            else
            {
                m_InvincibleR = able;
            }
        }

		/// <summary>
		/// 改变所有角色状态
		/// </summary>
		/// <param name="stateName">状态名字</param>
		public void ChangeState(string stateName)
		{
			// Applies the state to every non-null role in all three lanes, in the order NONE, TOP,
			// BOTTOM.
			for (int i = 0; i < mLineTarget.RoleList.Count; ++i)
			{
				if (mLineTarget.RoleList[i] != null)
				{
					mLineTarget.RoleList[i].ChangeState(stateName);
				}
			}
			for (int i = 0; i < mTopLineTarget.RoleList.Count; ++i)
			{
				if (mTopLineTarget.RoleList[i] != null)
				{
					mTopLineTarget.RoleList[i].ChangeState(stateName);
				}
			}
			for (int i = 0; i < mBottomLineTarget.RoleList.Count; ++i)
			{
				if (mBottomLineTarget.RoleList[i] != null)
				{
					mBottomLineTarget.RoleList[i].ChangeState(stateName);
				}
			}
		}
		/// <summary>
		/// 使用城墙技能
		/// </summary>
		public void UseCitySkill()
		{
			// Acts on the left wall only. CityWallL has to be assigned and carry a CityWall
			// component for this call to succeed.
			m_CityWallL.GetComponent<CityWall>().UseSkill();
		}
		/// <summary>
		/// 兵塔设置无敌
		/// </summary>
		/// <param name="camp"></param>
		/// <param name="value"></param>
		public void SetInvincibleGo(Camp camp, bool value)
		{
			if (camp == Camp.My)
			{
				m_InvincibleL = value;
			}
			else if (camp == Camp.Enemy)
			{
				m_InvincibleR = value;
			}
		}

		public GameObject NewObj(Action<GameObject> OnetimeInitAction = null, Action<GameObject> ResetAction = null)
		{
			// Forwards both callbacks unchanged to the pool and returns whatever object it hands
			// out.
			return mRoleObjPool.New(OnetimeInitAction, ResetAction);
		}

		public void StoreObj(GameObject obj)
		{
			if (mRoleObjPool != null)
			{
				mRoleObjPool.Store(obj);
			}
		}

		/// <summary>
		/// 得到在线路上的最小X
		/// </summary>
		/// <param name="line"></param>
		/// <returns></returns>
		public float GetMinX(TrackLine line)
		{
			// TOP and BOTTOM read the local x of their left marker transforms. Any other line
			// falls back to the fight's LeftPoint, and GetMaxX mirrors this with the right markers
			// and RightPoint.
			if (line == TrackLine.TOP)
			{
				return mLeftTop.transform.localPosition.x;
			}
			else if (line == TrackLine.BOTTOM)
			{
				return mLeftBottom.transform.localPosition.x;
			}

			return FightData.GetInstance().FightInfo.LeftPoint.x;
		}

		/// <summary>
		/// 得到在线路上的最大X
		/// </summary>
		/// <param name="line"></param>
		/// <returns></returns>
		public float GetMaxX(TrackLine line)
		{
			if (line == TrackLine.TOP)
			{
				return mRightTop.transform.localPosition.x;
			}
			else if (line == TrackLine.BOTTOM)
			{
				return mRightBottom.transform.localPosition.x;
			}

			return FightData.GetInstance().FightInfo.RightPoint.x;
		}


		/// <summary>
		/// 得到一个新的攻击目标
		/// </summary>
		/// <param name="camp"></param>
		/// <returns></returns>
		public Role GetNewTarget(TrackLine line, Camp camp)
		{
			// Any TrackLine value other than these three gives null.
			if (line == TrackLine.NONE)
			{
				return mLineTarget.GetNewTarget(camp);
			}
			else if (line == TrackLine.TOP)
			{
				return mTopLineTarget.GetNewTarget(camp);
			}
			else if (line == TrackLine.BOTTOM)
			{
				return mBottomLineTarget.GetNewTarget(camp);
			}

			return null;
		}

		public Role GetNewTargetWithSort(TrackLine line, Camp camp)
		{
			if (line == TrackLine.NONE)
			{
				return mLineTarget.GetNewTargetWithSort(camp);
			}
			else if (line == TrackLine.TOP)
			{
				return mTopLineTarget.GetNewTargetWithSort(camp);
			}
			else if (line == TrackLine.BOTTOM)
			{
				return mBottomLineTarget.GetNewTargetWithSort(camp);
			}

			return null;
		}
		public Role GetNewTarget(TrackLine line, Camp camp, LineTarget.SortFunc func)
		{
			if (line == TrackLine.NONE)
			{
				return mLineTarget.GetNewTarget(camp, func);
			}
			else if (line == TrackLine.TOP)
			{
				return mTopLineTarget.GetNewTarget(camp, func);
			}
			else if (line == TrackLine.BOTTOM)
			{
				return mBottomLineTarget.GetNewTarget(camp, func);
			}

			return null;
		}

		public Role GetRoleById(TrackLine line,int roleId)
		{
			if (line == TrackLine.NONE)
			{
				// On the NONE lane a role matches by GetHashCode, on TOP and BOTTOM by its Id.
				// List.Find returns null when nothing matches.
				return mLineTarget.RoleList.Find(obj => obj.GetHashCode() == roleId);
			}
			else if (line == TrackLine.TOP)
			{
				return mTopLineTarget.RoleList.Find(obj => obj.Id == roleId);
			}
			else if (line == TrackLine.BOTTOM)
			{
				return mBottomLineTarget.RoleList.Find(obj => obj.Id == roleId);
			}

			return null;
		}

		/// <summary>
		/// 得到在线路上的角色
		/// </summary>
		/// <param name="line"></param>
		/// <returns></returns>
		public List<Role> GetRoleList(TrackLine line)
		{
			if (line == TrackLine.NONE)
			{
				return mLineTarget.RoleList;
			}
			else if (line == TrackLine.TOP)
			{
				return mTopLineTarget.RoleList;
			}
			else if (line == TrackLine.BOTTOM)
			{
				return mBottomLineTarget.RoleList;
			}

			return null;
		}

		public List<Role> GetTargetListByCamp(TrackLine line, Camp camp)
		{
			if (line == TrackLine.NONE)
			{
				// A camp's targets are on the opposite side: My gets the right list and any other
				// camp the left list. Unlike the other lookups, an unknown line gives a new empty
				// list instead of null.
				if (camp == Camp.My)
				{
					return mLineTarget.RightRoleList;
				}
				else
				{
					return mLineTarget.LeftRoleList;
				}
			}
			else if (line == TrackLine.TOP)
			{
				if (camp == Camp.My)
				{
					return mTopLineTarget.RightRoleList;
				}
				else
				{
					return mTopLineTarget.LeftRoleList;
				}
			}
			else if (line == TrackLine.BOTTOM)
			{
				if (camp == Camp.My)
				{
					return mBottomLineTarget.RightRoleList;
				}
				else
				{
					return mBottomLineTarget.LeftRoleList;
				}
			}

			return new List<Role>();
		}

		/// <summary>
		/// 加入一个新的角色
		/// </summary>
		/// <param name="camp"></param>
		/// <param name="role"></param>
		public void AddObject(TrackLine line, Camp camp, Role role)
		{
			// Unknown line values are ignored here and in RemoveObject.
			if (line == TrackLine.NONE)
			{
				mLineTarget.AddObject(camp, role);
			}
			else if (line == TrackLine.TOP)
			{
				mTopLineTarget.AddObject(camp, role);
			}
			else if (line == TrackLine.BOTTOM)
			{
				mBottomLineTarget.AddObject(camp, role);
			}
		}

		/// <summary>
		/// 删除一个角色
		/// </summary>
		/// <param name="line"></param>
		/// <param name="camp"></param>
		/// <param name="role"></param>
		public void RemoveObject(TrackLine line, Camp camp, Role role)
		{
			if (line == TrackLine.NONE)
			{
				mLineTarget.RemoveObject(camp, role);
			}
			else if (line == TrackLine.TOP)
			{
				mTopLineTarget.RemoveObject(camp, role);
			}
			else if (line == TrackLine.BOTTOM)
			{
				mBottomLineTarget.RemoveObject(camp, role);
			}
		}

		/// <summary>
		/// 将所有敌方角色杀死
		/// </summary>
		public void KillAllTarget()
		{
			// Only roles in the NONE lane that are enemy towers are affected, and this method only
			// sets their CurHP to 0.
			List<Role> roleList = mLineTarget.RoleList;
			for (int i = 0; i < roleList.Count; i++)
			{
				if(roleList[i].Info.RoleType==RoleType.Tower && roleList[i].Info.RoleCamp==Camp.Enemy)
				{
					roleList[i].Info.CurHP = 0;
				}
			}
		}
	}
}
