/*
 * Sends up to three friend soldiers in on a bus from beyond the battlefield's left point to the x
 * of an enemy target, then flies the bus off past the right point and removes it. Init builds the
 * bus, sets its name label, creates the soldiers through RoleManager's NewObj at mount points on
 * the bus, then calls OnEnter. OnEnter fixes the end x and starts the bus and soldier action
 * sequences together, so the soldiers move with the bus. The soldiers live under RoleManager's
 * transform, so OnExit destroys only the bus and this object.
 */
using UnityEngine;

using System.Collections.Generic;

namespace Fight 
{
    /// <summary>
    /// 好友技能
    /// </summary>
    public class SkillFriend : SkillBase
    {
        private const float m_flySpeed = 1400;

        public GameObject m_Background;
        public GameObject m_ScreenEff;

        //公交车
        public GameObject m_BusBase;
        public GameObject m_RoleBase;

        private GameObject m_Bus;
        private Vector3 m_Start = new Vector3();
        private Vector3 m_End = new Vector3();
        private List<GameObject> m_RoleList = new List<GameObject>();

        public static string Anim_Fly1 = "Fly1";
        public static string Anim_Fly2 = "Fly2";


        void Start()
        {
        }

        void Update()
        {
        }

        public override void Init(int skillId, Camp camp, GameObject parent)
        {
            base.Init(skillId, camp, parent);

            // LeftPoint plus (50,-30) is then moved 1200 left and 250 up. A LeftPoint of (0,0)
            // gives a start of (-1150, 220, 0).
            m_Start= FightData.GetInstance().FightInfo.LeftPoint+new Vector3(50,-30,0);
            m_Start.x -= 1200;
            m_Start.y += 250;
            m_Start.z = 0;

            // The end point starts equal to the start, and only its x is replaced in OnEnter. With
            // no enemy target, length and flight time are zero.
            m_End.x = m_Start.x;
            m_End.y = m_Start.y;
            m_End.z = 0;


            m_Bus = Instantiate(m_BusBase);
            m_Bus.transform.parent = m_Parent.transform;
            m_Bus.transform.localScale = new Vector3(1,1,1);
            m_Bus.transform.localPosition = m_Start;

            m_Bus.transform.FindChild("Name").FindChild("Label").GetComponent<UILabel>().text = PlayerDataManager.GetInstance().FriendListById(FightDataManager.Instance().CurrentBattle.SupportPlayerID);

            List<PlayerSoldier> soldierData = FightData.GetInstance().LocalPlayer.FriendSoldier;
            for (int index = 0; index < soldierData.Count; index++)
            {
                // Stops after three soldiers, whatever the size of the friend soldier list.
                if (m_RoleList.Count >= 3)
                {
                    break;
                }

                // Mount points are numbered from 1 and are offsets from the bus's current local
                // position.
                Vector3 busMountPos = m_Bus.transform.localPosition + Animate2DController.GetBusMountPos(m_Bus, (index + 1));

                CreateSoldier(m_RoleBase, busMountPos, soldierData[index]);
            }
            ResetByCamp();

            OnEnter();
        }

        public override void OnEnter()
        {
            //查找敌人最近领土
            Role target = RoleManager.Instance.GetNewTargetWithSort(TrackLine.NONE, Camp.Enemy);
            if (target != null)
            {
                m_End.x = target.ThisTransform.localPosition.x;
            }

            BusFlyEnter(m_End);
        }

        public override void OnExit()
        {
            //自己删除自己
            DestroyImmediate(m_Bus);

            DestroyImmediate(gameObject);
        }

        /// <summary>
        /// 公交车飞行
        /// </summary>
        /// <param name="endPos"></param>
        public void BusFlyEnter(Vector3 endPos) 
        {
            //地图长度
            float length = Mathf.Abs(m_Bus.transform.localPosition.x - endPos.x);
            // For example, a bus at x -1150 and an end x of 650 give length 1800 and dt ≈ 1.29 s.
            float dt = length / m_flySpeed;
            // The exit leg ends at RightPoint.x + length, and its duration is the distance from
            // the end point to there at the same speed. With RightPoint.x 1000 and length 1800,
            // the bus flies from 650 to 2800, about 1.54 s.
            float dtCircle = Mathf.Abs((FightData.GetInstance().FightInfo.RightPoint.x + length) - endPos.x) / m_flySpeed;

            m_Bus.GetComponent<SkeletonAnimation>().SetAnim(Anim_Fly1, true);
            MoveTo moveTo = MoveTo.Create(dt, endPos);
            CallFunc finishCall = CallFunc.Create(() =>{

                // Plays Fly2 once on arrival; its completion listener switches back to looping
                // Fly1.
                m_Bus.GetComponent<SkeletonAnimation>().SetAnim(Anim_Fly2, false);
                m_Bus.GetComponent<SkeletonAnimation>().AddCompleteListener((state, trackIndex, loopCount) =>{
                    m_Bus.GetComponent<SkeletonAnimation>().SetAnim(Anim_Fly1, true);
                });

            });
            // Holds the bus at the end point for 2 seconds before it leaves.
            DelayTime delay = DelayTime.Create(2);
            MoveTo moveToCircle = MoveTo.Create(dtCircle, new Vector3(FightData.GetInstance().FightInfo.RightPoint.x + length, endPos.y, endPos.z));
            
            CallFunc finishCallCircle = CallFunc.Create(() =>
            {
                // The bus is hidden before OnExit destroys it and this object.
                m_Bus.SetActive(false);
                OnExit();
            });
            
            m_Bus.GetComponent<ActionManager>().RunAction(Sequence.Create(moveTo, finishCall, delay, moveToCircle, finishCallCircle));

            //角飞
            RoleFlyEnter(length, dt);
        }

        /// <summary>
        /// Each soldier first moves the same length in the same dt as the bus, so it rides along.
        /// It then waits 0.1 + 0.3·index seconds (0.1, 0.4, 0.7) and drops over another dt to the y
        /// and z of its m_OriginalPos while keeping the new x.
        /// </summary>
        public void RoleFlyEnter(float length, float dt)
        {
            for (int index = 0; index < m_RoleList.Count; index++) 
            {
                Soldier animState = m_RoleList[index].GetComponent<Soldier>();
                if (animState != null)
                {
                    Vector3 pos = m_RoleList[index].transform.localPosition;
                    MoveTo flyMoveTo = MoveTo.Create(dt, new Vector3(pos.x + length, pos.y, pos.z));
                    DelayTime delayTime = DelayTime.Create(0.1f + 0.3f * index);
                    MoveTo moveTo = MoveTo.Create(dt, new Vector3(pos.x + length, animState.m_OriginalPos.y, animState.m_OriginalPos.z));
                    // A soldier that is not in StillState switches to WalkState; one already in
                    // StillState has that state set again.
                    CallFunc callWalk = CallFunc.Create(()=>
                    {
                        //移动结束后切还待机状态
                        if (animState.GetCurrentName() != StillState.ClassName())
                        {
                            animState.ChangeState(WalkState.ClassName());
                        }
                        else
                        {
                            animState.ChangeState(StillState.ClassName());
                        }

                    });

                    animState.RunAction(Sequence.Create(flyMoveTo, delayTime, moveTo, callWalk));
                }

            }

        }

        /// <summary>
        /// 与公交车的位置
        /// </summary>
        private void ResetByCamp()
        {
        }

        /// <summary>
        /// 创建士兵
        /// </summary>
        /// <param name="busMountPos"></param>
        /// <param name="baseData"></param>
        private void CreateSoldier(GameObject role, Vector3 busMountPos, PlayerSoldier baseData)
        {
            SoldierModel modelData = baseData.GetModelData();

            // NewObj gets two callbacks. The first parents the object to RoleManager's transform
            // and calls Init; the second activates it and calls ReInit. Both give the soldier camp
            // Friend, direction Right and ControlState, so the bus actions, not its own logic,
            // move it.
            GameObject soldier = RoleManager.Instance.NewObj((obj) => {
                obj.transform.parent = RoleManager.Instance.Transform;
                obj.transform.localRotation = Quaternion.identity;
                obj.transform.localScale = Vector3.one;

                Soldier roleInfo = obj.GetComponent<Soldier>();
                BattleSoldier info = BattleSoldier.Create(baseData);
                roleInfo.Init(TrackLine.NONE, info, Camp.Friend, RoleDirection.Right, 0, 3000);
                roleInfo.ChangeState(ControlState.ClassName());

                //送好友位置修正
                Vector3 originalPos = busMountPos - Animate2DController.GetGraspEffectPos(roleInfo.SkeAnimation, roleInfo.Info.RoleDirection == RoleDirection.Left);
                obj.transform.localPosition = originalPos;

                // The landing spot is LeftPoint plus (50, Sort·5 − 30); Sort 4, for example, gives
                // a y offset of -10. Its y and z are the targets of the drop in RoleFlyEnter.
                Vector3 startPos = FightData.GetInstance().FightInfo.LeftPoint + new Vector3(50, modelData.Sort * 5f - 30, 0);
                obj.GetComponent<Soldier>().m_OriginalPos = startPos;

            },(obj) => {

                obj.SetActive(true);
                obj.transform.localRotation = Quaternion.identity;
                obj.transform.localScale = Vector3.one;

                Soldier roleInfo = obj.GetComponent<Soldier>();
                BattleSoldier info = BattleSoldier.Create(baseData);
                roleInfo.ReInit(TrackLine.NONE, info, Camp.Friend, RoleDirection.Right, 0, 3000);
                roleInfo.ChangeState(ControlState.ClassName());

                //送好友位置修正
                Vector3 originalPos = busMountPos - Animate2DController.GetGraspEffectPos(roleInfo.SkeAnimation, roleInfo.Info.RoleDirection == RoleDirection.Left);
                obj.transform.localPosition = originalPos;

                Vector3 startPos = FightData.GetInstance().FightInfo.LeftPoint + new Vector3(50, modelData.Sort * 5f - 30, 0);
                obj.GetComponent<Soldier>().m_OriginalPos = startPos;
            });

            // The object is kept whichever callback ran, because RoleFlyEnter later drives every
            // entry in the list.
            m_RoleList.Add(soldier);
        }
    }

}
