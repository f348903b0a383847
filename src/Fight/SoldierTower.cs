/*
 * Represents a city wall: on Start it marks its RoleInfo as enemy camp and CityWall type, then
 * registers with RoleManager.
 */
using Spine;
using UnityEngine;

namespace Fight
{
	public class SoldierTower : Role 
	{
		private void Awake()
		{
			InitComponent ();
		}

		void Start () 
		{
			Init();
			RoleManager.Instance.AddObject(m_RoleInfo.TrackLine, m_RoleInfo.RoleCamp, this);
		}

		void Update () 
		{
			
		}
		
		private void Init()
		{
			m_RoleInfo.RoleCamp = Camp.Enemy;
			m_RoleInfo.RoleType = RoleType.CityWall;
		}
		
		
	}
}
