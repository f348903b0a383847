/*
 * Runs a timed area effect: on enter it spawns a background and a light object, then Update spawns
 * attack effects at the times in m_TimeList and shakes the camera at the times in m_ShakingList,
 * both measured by m_LifeTime. When the time list is used up, the timeline restarts until
 * m_RepeatNum reaches zero, and then the object destroys itself. Each spawned effect plays
 * "running" once; its "attack" event applies damage and its completion destroys the effect. Camera
 * calls, the front start position, reparenting to the battle parent and damage all happen only
 * when m_SkillData is set. Unity's Start triggers OnEnter; Init only forwards to the base.
 */
using UnityEngine;

using System.Collections.Generic;
using Spine;

namespace Fight
{
    public class SkillFire : SkillBase
    {

        public GameObject m_SkillMap;   //技能地图
        public GameObject m_SkillScreen;    //技能灯光
        public GameObject m_SkillAttack;    //技能攻击
        private int m_Index = 0;           //第几个火
        private int m_ShakingIndex = 0;           //第几个震动
        /// <summary>
        /// Indexed by m_Index alongside m_TimeList, so it needs at least as many entries as
        /// m_TimeList.
        /// </summary>
        public List<Transform> m_OffsetList = new List<Transform>();//偏移量
        public List<float> m_TimeList = new List<float>();//时间
        public List<float> m_ShakingList = new List<float>(); //震动
        /// <summary>
        /// Counts extra passes, so the timeline runs m_RepeatNum + 1 times; the default 2 gives
        /// three passes.
        /// </summary>
        public int m_RepeatNum = 2;     //重复使用次数
        private Vector3 m_StartPos = Vector3.zero;
        private Vector3 m_RotationPos = Vector3.zero;

        void Start()
        {
            if (m_SkillData != null)
            {
                CameraAction.Instance.RegetPosition();
            }
            OnEnter();
        }

        /// <summary>
        /// At most one effect and one shake fire per frame, so several times passed in one long
        /// frame are handled over the following frames.
        /// </summary>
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

            if (m_Index < m_TimeList.Count)
            {
                //播放下一个动画时间到
                if (m_LifeTime >= m_TimeList[m_Index])
                {
                    CreateEffect();
                    m_Index++;
                }
            }
            else
            {
                // Reached on the frame after the last effect of a pass is spawned, or on every
                // frame when m_TimeList is empty.
                if (m_RepeatNum <= 0)
                {
                    OnExit();
                }
                else
                {
                    // Resetting the shake index together with the effect index makes each pass
                    // replay the shakes as well.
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
            //安装技能特征进行调整
            m_RotationPos = Vector3.zero;
            if (m_Camp == Camp.Enemy)
            {
                // A 180° turn around y mirrors the map and effects for the enemy side.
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
                // Without skill data m_StartPos stays at zero, so effects are placed by their
                // offsets alone.
                m_StartPos = TargetHelper.GetFrontPosition(m_Camp);
            }
        }

        public override void OnExit()
        {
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
                    // With skill data the effect moves onto the battle parent in the Role layer.
                    // Otherwise it stays a child of this object and is destroyed with it.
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
                    // Friend adds the offset and Enemy subtracts it. With start x 500 and offset x
                    // 100, the effect lands at 600 for Friend and 400 for Enemy.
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
                // Each effect destroys itself when its single "running" play completes,
                // independently of this skill object.
                anim.AddCompleteListener((state, trackIndex, loopCount) => {
                    DestroyImmediate(attack);
                });
            }
        }

        /// <summary>
        /// 伤害
        /// </summary>
        private void OnDamge()
        {
            if (m_SkillData != null)
            {
                //主城对我军玩家造成技能伤害,范围为全屏
                List<Role> roles = RoleManager.Instance.GetTargetListByCamp(TrackLine.NONE, m_Camp);

                for (int i = 0; i < roles.Count; i++)
                {
                    // Only Player-type roles from the camp's target list are hit.
                    if (roles[i].Info.RoleType == RoleType.Player)
                    {
                        PlayerInfo playerInfo = ManagerHelper.GetGameDataManager().GetPlayerInfo();
                        // Damage comes from the local player's level, not from the target, so
                        // every target takes the same amount. Level 25 gives 20·25·2² = 2000, and
                        // level 10 gives 200·2^1.4 ≈ 527 after truncation.
                        float damage = 20 * playerInfo.Level * Mathf.Pow(2, playerInfo.Level / 25f + 1);

                        roles[i].ChangeHP(DamageType.Skill, TrackLine.NONE, m_Camp, (int)damage);

                        // A BuffId of -1 means the damage carries no buff.
                        if (m_SkillData.BuffId != -1)
                        {
                            roles[i].AddBuff(m_SkillData.BuffId, this.GetHashCode());
                        }
                    }
                }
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
                // Only the "attack" event has an effect; camera shakes come from the Update
                // timeline, not from "shaking" events.
                if (e.ToString() == "attack")
                {
                    OnDamge();
                }
                else if (e.ToString() == "shaking")
                {
                    //炸弹震动
                }
        }
    }
}
