/*
 * Scene-wide spawner for battle skills. Awake publishes the component as Instance. Each Play
 * method instantiates a prefab, parents it under this object at unit scale and zero local
 * position, then hands it to the matching skill component's Init. PlaySkill maps a numeric skill
 * id to a prefab and component, and unmatched ids fall back to the SkillTemplate prefab.
 * Afterwards it looks the id up in PropSkill data to add that entry's special buff to a
 * local-player soldier. Camera and CameraDrag expose the scene camera objects that SkillTornado
 * reads when it zooms.
 */
using System.Collections.Generic;
using UnityEngine;
using Fight;

namespace Fight
{
    public class SkillManager : MonoBehaviour
    {
        /// <summary>
        /// Prefabs assigned in the editor; each Play branch instantiates one of them, and
        /// m_SkillObject and m_RoleObject are passed to Init as the parent the spawned skill works
        /// under.
        /// </summary>
        public GameObject m_Fire;
        public GameObject m_Frozen;
        public GameObject m_Tornado;
        public GameObject m_Invincible;
        public GameObject m_CityWall;
        public GameObject m_Friends;
        public GameObject m_SkillObject;
        public GameObject m_Thunder;
        public GameObject m_RoleObject;
        public GameObject m_SkillTemplate;

        /// <summary>
        /// Camera and drag objects handed out through the read-only Camera and CameraDrag
        /// properties.
        /// </summary>
        public GameObject m_Camera;
        public GameObject m_Drag;

        public GameObject Camera
        {
            get
            {
                return m_Camera;
            }
        }

        public GameObject CameraDrag
        {
            get
            {
                return m_Drag;
            }
        }

        // 静态实例
        static SkillManager m_Instance = null;
        // 获取实例
        public static SkillManager Instance
        {
            get
            {
                return m_Instance;
            }
        }
        // 初始化
        void Awake()
        {
            // Set on Awake so that skills created later can reach this manager through Instance;
            // if several managers awake, the last one wins, and Instance is null before any has.
            m_Instance = this;
        }

    	// Use this for initialization
    	void Start ()
        {
    	
    	}
    	
    	// Update is called once per frame
    	void Update ()
        {
    	
    	}

        // 播放技能"城墙"
        public void PlayCityWall( int level, Camp camp, Vector3 startPos )
        {
            GameObject obj = GameObject.Instantiate( m_CityWall ) as GameObject;
            if ( obj != null )
            {
                obj.transform.parent = transform;
                obj.transform.localScale = Vector3.one;
                obj.transform.localPosition = Vector3.zero;

                obj.GetComponent<SkillCityWall>().Init( level, camp, m_SkillObject, startPos );
            }
        }

        // 播放技能"补充士兵"
        public void PlayFriends( Camp camp )
        {
            GameObject obj = GameObject.Instantiate( m_Friends ) as GameObject;
            if ( obj != null )
            {
                obj.transform.parent = transform;
                obj.transform.localScale = Vector3.one;
                obj.transform.localPosition = Vector3.zero;

                // Reinforcements are started with skill id -1 and work under the role container
                // m_RoleObject instead of the skill container.
                obj.GetComponent<SkillFriend>().Init( -1, camp, m_RoleObject );
            }
        }

        // 播放技能
        public void PlaySkill( Camp camp, int skillId )
        {
            GameObject obj = null;

            // Ids 2 and 101 both spawn the m_Frozen prefab with SkillFrozen, and id 104 spawns
            // m_Thunder driven by SkillRage; any id not listed, for example 7, takes the final
            // branch. Each branch passes the original id to Init.
            if ( skillId == 1 )
            {

                // 火球术
                obj = GameObject.Instantiate( m_Fire ) as GameObject;
                if ( obj != null )
                {
                    obj.transform.parent = transform;
                    obj.transform.localScale = Vector3.one;
                    obj.transform.localPosition = Vector3.zero;

                    obj.GetComponent<SkillFire>().Init( skillId, camp, m_SkillObject );
                }
            }
            else if ( skillId == 2 )
            {
                // 冰块术
                obj = GameObject.Instantiate( m_Frozen ) as GameObject;
                if ( obj != null )
                {
                    obj.transform.parent = transform;
                    obj.transform.localScale = Vector3.one;
                    obj.transform.localPosition = Vector3.zero;

                    obj.GetComponent<SkillFrozen>().Init( skillId, camp, m_SkillObject );
                }
            }
            else if ( skillId == 3 )
            {
                // 龙卷风
                obj = GameObject.Instantiate( m_Tornado ) as GameObject;
                if ( obj != null )
                {
                    obj.transform.parent = transform;
                    obj.transform.localScale = Vector3.one;
                    obj.transform.localPosition = Vector3.zero;

                    obj.GetComponent<SkillTornado>().Init( skillId, camp, m_SkillObject );
                }
            }
            else if ( skillId == 4 )
            {
                // 无敌术
                obj = GameObject.Instantiate( m_Invincible ) as GameObject;
                if ( obj != null )
                {
                    obj.transform.parent = transform;
                    obj.transform.localScale = Vector3.one;
                    obj.transform.localPosition = Vector3.zero;

                    obj.GetComponent<SkillInvincible>().Init( skillId, camp, m_SkillObject );
                }
            }
            else if ( skillId == 101 )
            {
                // 冰块术
                obj = GameObject.Instantiate( m_Frozen ) as GameObject;
                if ( obj != null )
                {
                    obj.transform.parent = transform;
                    obj.transform.localScale = Vector3.one;
                    obj.transform.localPosition = Vector3.zero;

                    obj.GetComponent<SkillFrozen>().Init( skillId, camp, m_SkillObject );
                }
            }
            else if ( skillId == 104 )
            {
                // 狂暴术
                obj = GameObject.Instantiate( m_Thunder ) as GameObject;
                if ( obj != null )
                {
                    obj.transform.parent = transform;
                    obj.transform.localScale = Vector3.one;
                    obj.transform.localPosition = Vector3.zero;

                    obj.GetComponent<SkillRage>().Init( skillId, camp, m_SkillObject );
                }
            }
            else
            {
                // Unmatched ids share the generic SkillTemplate prefab, which takes its screen
                // effect, buff and harm from m_SkillData rather than from a dedicated prefab.
                obj = GameObject.Instantiate( m_SkillTemplate ) as GameObject;
                if ( obj != null )
                {
                    obj.transform.parent = transform;
                    obj.transform.localScale = Vector3.one;
                    obj.transform.localPosition = Vector3.zero;

                    obj.GetComponent<SkillTemplate>().Init( skillId, camp, m_SkillObject );
                }

            }

            // Runs after the spawn for every id, whatever the camp and even if no prefab was
            // instantiated; a missing PropSkill entry or a SpecBuff of -1 skips the buff.
            PropSkill propSkill = ManagerHelper.GetDBDataManager().GetPropSkillData( skillId );
            if ( propSkill != null )
            {
                if ( propSkill.SpecBuff != -1 )
                {
                    // Only the first soldier index receives the buff; with an empty list nothing
                    // is added.
                    List<int> idx = LocalPlayer.Instance.GetSoldierIndexList();
                    if ( idx.Count > 0 )
                    {
                        BattleUIController.Instance.AddSoldierBuff( idx[0], propSkill.SpecBuff );
                    }
                }
            }
        }
    }
}
