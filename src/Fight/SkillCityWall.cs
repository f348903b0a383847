/*
 * Flies a projectile from a given start point along a curved path to a front enemy position, then
 * plays an explosion, applies a buff and damage to roles in range, and removes itself. Init must
 * run first: it creates the projectile and smoke objects hidden under the parent, then calls
 * OnEnter, which starts the flight on the projectile's ActionManager. The arrival callback starts
 * the explosion animation and calls OnHit at once. OnExit runs only when that animation completes,
 * and it destroys both spawned objects and this skill's own object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Fight {
    public class SkillCityWall : SkillBase {

        public GameObject m_Background;
        public GameObject m_ScreenEff;

        public GameObject m_FlyBoomBase;
        public GameObject m_BoomSmokeBase;

        public GameObject m_FlyBoomParent = null;
        private GameObject m_FlyBoom;
        private GameObject m_BoomSmoke;

        private Vector3 m_StartPoint = new Vector3();

        public int m_Level = 1;

        private static string Anim_Fly = "1_1";
        private static string Anim_Boom = "1_2";

        //FlyBoom速度
        private static float FlySpeed = 2000;
        /// <summary>
        /// level selects the artillery and upgrade rows read in OnHit. Because Vector3 is a struct,
        /// m_StartPoint keeps the caller's z, and only the local copy used to place the spawned
        /// objects has z set to zero.
        /// </summary>
        public void Init(int level ,Camp camp,GameObject parent,Vector3 startPos)
        {
            // Passes -1 as the skill id, so this skill has no skill-table id of its own.
            base.Init(-1, camp, parent);
            m_Level = level;
            m_StartPoint = startPos;
            m_FlyBoomParent = parent;
            startPos.z = 0;

            m_FlyBoom = Instantiate(m_FlyBoomBase);
            m_FlyBoom.transform.parent = m_FlyBoomParent.transform;
            m_FlyBoom.transform.localPosition = startPos;
            m_FlyBoom.transform.localScale = Vector3.one;
            // Both objects stay hidden until OnEnter shows them in the same call chain.
            m_FlyBoom.SetActive(false);

            m_BoomSmoke = Instantiate(m_BoomSmokeBase);
            m_BoomSmoke.transform.parent = m_FlyBoomParent.transform;
            m_BoomSmoke.transform.localPosition = startPos;
            m_BoomSmoke.transform.localScale = Vector3.one;
            m_BoomSmoke.SetActive(false);

            OnEnter();
        }

        public override void OnEnter()
        {
            m_BoomSmoke.SetActive(true);
            m_FlyBoom.SetActive(true);

            SkeletonAnimation anim = m_FlyBoom.GetComponent<SkeletonAnimation>();
            anim.SetAnim(Anim_Fly, true);


            Vector3 target = GetFrontPosition();

            //计算飞行时间
            float length = target.x-m_StartPoint.x;
            // Flight time is the horizontal distance over FlySpeed, and Abs keeps it positive when
            // the target lies left of the start. For example, start x 100 and target x 900 give
            // length 800 and dt 0.4 s.
            float dt = Mathf.Abs((length / FlySpeed));
            //参数
            Vector3 p1 = new Vector3(m_StartPoint.x + 0.4f * length, m_StartPoint.y + 50, 0);
            Vector3 p2 = new Vector3(m_StartPoint.x + 0.8f * length, (target.y + 200), 0);

            BezierTo bezier = BezierTo.Create(dt, target, p1, p2);
            //角度
            RotateWithAction rotate = RotateWithAction.Create(bezier);

            //Boom
            CallFunc callBoom = CallFunc.Create(() =>
            {
                // The listener is added before the non-looping explosion animation starts, so
                // OnExit fires once that animation completes.
                anim.AddCompleteListener((state, trackIndex, loopCount) =>
                {
                    this.OnExit();
                });
                // Clears the tilt left by RotateWithAction during the flight so the explosion
                // plays upright.
                m_FlyBoom.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
                m_FlyBoom.GetComponent<UIPlaySound>().Play();
                anim.SetAnim(Anim_Boom, false);
                // Damage lands as the explosion animation begins, not when it ends.
                OnHit();
            });


            // The Sequence runs the rotating Bezier flight first and the explosion callback only
            // after it finishes.
            m_FlyBoom.GetComponent<ActionManager>().RunAction(Sequence.Create(rotate,callBoom));
        }

        public override void OnExit()
        {
            DestroyImmediate(m_BoomSmoke);
            DestroyImmediate(m_FlyBoom);
            DestroyImmediate(gameObject);
        }

        //获取前方敌军坐标
        private Vector3 GetFrontPosition()
        {
            // With no front target, the path aims at the battlefield's RightPoint.
            Role role = TargetHelper.GetFrontTargetExcludeTower(m_Camp);
            if (role != null)
            {
                return role.ThisTransform.localPosition;
            }
            //敌人都死啦或都走到家啦~~在那瞎转悠
            return FightData.GetInstance().FightInfo.RightPoint;
        }

        public void OnHit()
        {
            //根据等级 范围伤害
            Artillery cityWallData = SQLiteDataManager.GetInstance().GetArtilleryDataByLel(m_Level);

            if (cityWallData != null)
            {
                // After the flight the projectile sits at the target, so the blast is centred
                // there.
                Vector3 boomPos = m_FlyBoom.transform.localPosition;
                // AtkRange is truncated to int before the range query.
                List<Role> targets = TargetHelper.GetTargetListInRange(TrackLine.NONE, m_Camp, boomPos, (int)cityWallData.AtkRange);

                for (int index = 0; index < targets.Count; index++)
                {
                    //击飞
                    targets[index].AddBuff(2, this.GetHashCode());

                    // The damage row is looked up again for every target with the same level and
                    // the fixed 3, and its Attribute is truncated to int. If no artillery row
                    // exists for the level, nothing is hit.
                    UpgradeCost upgradeCost = SQLiteDataManager.GetInstance().GetUpgradeCostData(m_Level, 3);
                    int atk = (int)upgradeCost.Attribute;
                    targets[index].ChangeHP(DamageType.Attack, TrackLine.NONE, m_Camp, atk);
                }
            }

        }

    }


}
