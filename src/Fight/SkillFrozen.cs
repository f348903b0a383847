/*
 * Runs a timed effect that controls roles with a buff instead of damage. On enter it spawns a map
 * and a light object and gives the skill buff to every role in the target list for m_Camp. Update
 * then spawns effects and camera shakes on the m_TimeList and m_ShakingList timeline, repeating
 * until m_RepeatNum reaches zero, and OnExit removes the buff and destroys the object. While the
 * object exists, a battle-event listener registered in Awake and removed in OnDestroy gives the
 * buff to Player roles entering the battle from a camp other than m_Camp.
 */
using UnityEngine;

using System.Collections.Generic;
using Spine;

namespace Fight
{
    public class SkillFrozen : SkillBase
    {

        public GameObject m_SkillMap;   //技能地图
        public GameObject m_SkillScreen;   //技能灯光
        public GameObject m_SkillAttack;   //技能攻击
        private int m_Index = 0;           //第几个冰块
        private int m_ShakingIndex = 0;           //第几个震动

        //战场有新角色进入时的监听
        private EventListener m_Listener = null;

        public List<Transform> m_OffsetList = new List<Transform>();//偏移量
        public List<float> m_TimeList = new List<float>();//时间
        public List<float> m_ShakingList = new List<float>(); //震动
        /// <summary>
        /// Counts extra passes, so the default 4 gives five runs of the timeline.
        /// </summary>
        public int m_RepeatNum = 4;     //重复使用次数
        private Vector3 m_StartPos = Vector3.zero;
        private Vector3 m_RotationPos = Vector3.zero;

        private void Awake()
        {
            //战场有新角色进入时的监听
            m_Listener = EventDispatcher.GetInstance().RegisterCustomEventListener(EventDefine.Battle, OnBattleEventRoleEnter);
        }

        private void OnDestroy()
        {
            //战场有新角色进入时的监听
            EventDispatcher.GetInstance().RemoveEventListener(m_Listener);
        }

        void Start()
        {
            if (m_SkillData != null)
            {
                CameraAction.Instance.RegetPosition();
            }
            OnEnter();
        }

        void Update()
        {
            //效果时间累计
            m_LifeTime += Time.deltaTime;

            //震动时间到
            if (m_ShakingIndex < m_ShakingList.Count && m_LifeTime >= m_ShakingList[m_ShakingIndex])
            {
                if (m_SkillData != null)
                {
                    CameraAction.Instance.PlayShakeScreen();
                }
                m_ShakingIndex++;
            }

            // As in the shake check, at most one effect is spawned per frame, and its offset comes
            // from m_OffsetList at the same index.
            if (m_Index < m_TimeList.Count)
            {
                //播放下一个冰块动画时间到
                if (m_LifeTime >= m_TimeList[m_Index])
                {
                    CreateEffect();
                    m_Index++;
                }
            }
            else
            {
                // Checked on the frame after a pass's last effect; once no repeats are left, the
                // buff is removed and the object destroyed.
                if (m_RepeatNum <= 0)
                {
                    OnExit();
                }
                else
                {
                    m_LifeTime = 0;
                    m_Index = 0;
                    m_ShakingIndex = 0;
                    m_RepeatNum--;
                }
            }
        }

        public override void Init(int skillId, Camp camp, GameObject parent)
        {
            base.Init(skillId, camp, parent);

        }

        public override void OnEnter()
        {
            m_RotationPos = Vector3.zero;
            if (m_Camp == Camp.Enemy)
            {
                m_RotationPos = new Vector3(0f, 180f, 0f);
            }

            if (m_SkillMap != null)
            {
                GameObject map = Instantiate(m_SkillMap);
                map.transform.parent = this.transform;
                map.transform.localRotation = Quaternion.Euler(m_RotationPos);
                map.transform.localPosition = Vector3.zero;
                map.transform.localScale = Vector3.one;
            }
            if (m_SkillScreen != null)
            {
                GameObject map = Instantiate(m_SkillScreen);
                map.transform.parent = this.transform;
                map.transform.localPosition = Vector3.zero;
                map.transform.localRotation = Quaternion.identity;
                map.transform.localScale = Vector3.one;
            }

            if (m_SkillData != null)
            {
                m_StartPos = TargetHelper.GetFrontPosition(m_Camp);

                List<Role> roles = RoleManager.Instance.GetTargetListByCamp(TrackLine.NONE, m_Camp);
                for (int i = 0; i < roles.Count; i++)
                {
                    // The buff is keyed by this object's hash code, the same key used for roles
                    // that enter later.
                    roles[i].AddBuff(m_SkillData.BuffId, this.GetHashCode());
                }

            }
        }

        public override void OnExit()
        {
            // Removal goes by buff id only and is skipped when the id is -1.
            if (m_SkillData != null && m_SkillData.BuffId != -1)
            {
                List<Role> roles = RoleManager.Instance.GetTargetListByCamp(TrackLine.NONE, m_Camp);
                for (int i = 0; i < roles.Count; i++)
                {
                    roles[i].RemoveBuff(m_SkillData.BuffId);
                }
            }
            DestroyImmediate(gameObject);
        }

        /// <summary>
        /// 创建特效
        /// </summary>
        private void CreateEffect()
        {
            if (m_SkillAttack != null)
            {
                GameObject attack = Instantiate(m_SkillAttack);
                if (m_SkillData != null)
                {
                    attack.layer = LayerMask.NameToLayer("Role");
                    attack.transform.parent = m_Parent.transform;
                }
                else
                {
                    attack.transform.parent = this.transform;
                }

                //修正位置 (我方主城的技能应该往前面走  敌方主城的技能应该往后面走 不然有点远)

                if (m_Camp == Camp.Friend)
                {
                    // Friend adds the offset and Enemy subtracts it, moving effects toward the
                    // opposite side; start x 500 with offset x 100 gives 600 or 400.
                    attack.transform.localPosition = m_StartPos + m_OffsetList[m_Index].localPosition;
                }
                else
                {
                    attack.transform.localPosition = m_StartPos - m_OffsetList[m_Index].localPosition;
                }
                attack.transform.localRotation = Quaternion.Euler(m_RotationPos);
                attack.transform.localScale = Vector3.one;

                SkeletonAnimation anim = attack.GetComponent<SkeletonAnimation>();
                anim.SetAnim("running", false);
                anim.AddEventListener(OnEventListener);
                // Each effect object destroys itself after its single "running" play,
                // independently of the skill.
                anim.AddCompleteListener((state, trackIndex, loopCount) => {
                    DestroyImmediate(attack);
                });
            }
        }

        /// <summary>
        /// 事件监听
        /// </summary>
        /// <param name="state"></param>
        /// <param name="trackIndex"></param>
        /// <param name="e"></param>
        void OnEventListener(Spine.AnimationState state, int trackIndex, Spine.Event e)
        {
            // Neither event changes anything here; the buff and the shakes come from OnEnter and
            // Update.
            if (e.ToString() == "attack")
            {
            }
            else if (e.ToString() == "shaking")
            {
                //地面震动
            }
        }

        //有新角色进入
        private void OnBattleEventRoleEnter(EventCustom ev)
        {
            string eventName = ev.GetString("EventName");
            // The Battle channel carries several event kinds, and only "RoleEnter" is handled.
            if (eventName != "RoleEnter")
            {
                return;
            }
            int roleId = ev.GetInt("RoleId");

            if (m_SkillData != null && m_SkillData.BuffId != -1)
            {
                Role role = RoleManager.Instance.GetRoleById(TrackLine.NONE, roleId);
                // Only Player-type roles whose camp differs from m_Camp get the buff, and unknown
                // ids are ignored.
                if(role != null && role.Info.RoleType == RoleType.Player && role.Info.RoleCamp != m_Camp)
                {
                    role.AddBuff(m_SkillData.BuffId, this.GetHashCode());
                }
            }

        }
    }
}
