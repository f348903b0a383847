/*
 * A pickup in the gold fight. Init registers it as a Friend role with its own render queue. Start
 * gives a CheckCollider the bounds of a role from that camp together with the BoxColldier
 * callback. When the collider reports contact, BoxColldier applies the item's effect according to
 * its Attributes string and moves the item to its dead state. Hits do nothing, because ChangeHP is
 * empty.
 */
using System;
using System.Collections.Generic;
using Logic;
using Logic.Battle;
using Spine;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Fight
{
    /// <summary>
    /// 飞宝
    /// </summary>
    public class GoldFightItem : TreasureItem
    {
        public List<TransformInfo> m_TranformList = new List<TransformInfo>();
        public TransformInfo m_Tranform = new TransformInfo();
        #region Unity Function

        private void Awake()
        {
            InitComponent();
            // Replaces the base animation names: "run" while the item is live, "end" once it is
            // picked up.
            Anim_Dead = "end";
            Anim_Stand = "run";
        }

        private void Start()
        {
            BoxCollider collider = null;
            List<Role> singlist = RoleManager.Instance.GetTargetListByCamp(TrackLine.NONE, m_RoleInfo.RoleCamp);
            // Each pass overwrites m_Tranform, so only the last role in the list is kept; with an
            // empty list the defaults remain.
            for (int i = 0; i < singlist.Count; i++)
            {
                m_Tranform.tran = singlist[i].transform;
                collider = singlist[i].GetComponent<BoxCollider>();
                m_Tranform.sizeX = collider.size.x;
                m_Tranform.sizeY = collider.size.y;
                m_Tranform.centerX = collider.center.x;
                m_Tranform.centerY = collider.center.y;
            }
            // The callback is assigned before SetValue hands over the bounds.
            GetComponent<CheckCollider>().m_CallFunc = BoxColldier;
            GetComponent<CheckCollider>().SetValue(m_Tranform);
            if (m_Falling.Attributes == "diamond" || m_Falling.Attributes == "gold")
            {
                m_RoleInfo.RoleType = RoleType.Gold;
            }
            EventHelper.SendEventRoleEnter(GetHashCode());

        }

        private void Update()
        {
            
        }

        #endregion

        private void BoxColldier()
        {
            GetComponent<SoundPlayer>().PlaySound(m_Falling.HitSound);
            // Param is read as gold, diamonds, a magnet value or seconds depending on Attributes.
            // Any other attribute only plays the sound and ends the item.
            if (m_Falling.Attributes == "gold")
            {
                CalculateGold((int)m_Falling.Param, true);
            }
            else if (m_Falling.Attributes == "diamond")
            {
                CalculateDiamond((int)m_Falling.Param, true);
            }
            else if (m_Falling.Attributes == "suction")
            {
                SoldierMoveController.Instance.TriggerMangent((float)m_Falling.Param);
            }
            else if (m_Falling.Attributes == "time")
            {
                EventHelper.SendEventGoldFightAddTime((int)m_Falling.Param);
            }
            // Entering the dead state and then clearing queued actions stops any remaining
            // movement.
            ChangeState(DeadState.ClassName());
            m_ActionMgr.RemoveAllActions();
        }

        /// <summary>
        /// 计算获得的金币
        /// </summary>
        /// <param name="gold">获得的金币</param>
        /// <param name="IsNotbool">显示字符label</param>
        public override void CalculateGold(int gold, bool IsNotbool)
        {
            // Totals are kept in FightData. For example, Gold 100 plus 25 becomes 125, and the
            // refresh event carries the new total even when the popup is off.
            FightData.GetInstance().Gold += gold;
            if (IsNotbool)
            {
                EventHelper.SendEvenGoldFightShowEnter(gold);
            }
            EventHelper.SendEventGoldFightGoldRefresh(FightData.GetInstance().Gold);
        }

        /// <summary>
        /// 计算掉落获得的钻石
        /// </summary>
        /// <param name="diamonde">获得的钻石</param>
        /// <param name="IsNotbool">显示字符label</param>
        public override void CalculateDiamond(int diamonde, bool IsNotbool)
        {
            // Same pattern as CalculateGold, applied to the diamond total.
            FightData.GetInstance().Diamond += diamonde;
            if (IsNotbool)
            {
                EventHelper.SendEvenGoldFightShowEnter(diamonde);
            }
            EventHelper.SendEventGoldFightDiamondRefresh(FightData.GetInstance().Diamond);
        }

        #region Unity Function

        public override void Init(FallingItemDB falling)
        {
            base.Init(falling);
            // Fixed render queue for this item's animation object.
            m_AnimationObj.GetComponent<ChangeLayer>().SetQueue(3450);
            m_RoleInfo.RoleCamp = Camp.Friend;
            RoleManager.Instance.AddObject(m_RoleInfo.TrackLine, m_RoleInfo.RoleCamp, this);
            m_ParachuteObj.SetActive(false);
        }

        #endregion Unity Function

        #region 继承

        /// <summary>
        /// 受击
        /// </summary>
        /// <param name="type">伤害类型</param>
        /// <param name="damage">伤害值</param>
        public override void ChangeHP(DamageType type, TrackLine line, Camp camp, int damage, int hitSound, int hitEffect)
        {
        }

        /// <summary>
        /// 初始化角色状态
        /// </summary>
        public override void InitFSMState()
        {
            m_StateMachine.AddHaveState(new DeadState(this));
            m_StateMachine.AddHaveState(new CityStandState(this));
            m_StateMachine.AddHaveState(new GoldFightState(this));
            m_StateMachine.AddHaveState(new AttackedState(this));
            m_StateMachine.SetDefaultState(CityStandState.ClassName());
            // Starts in GoldFightState; CityStandState is only the default state to fall back to.
            m_StateMachine.SetCurrentState(GoldFightState.ClassName());
        }
        #endregion 继承
    }
}
