/*
 * Carrier that flies in, drops three soldiers into battle and flies off. Init sets the start and
 * hover points and builds the carried soldiers from the transport data under m_RoleListObj,
 * keeping them out of RoleManager's lists. StartAnimation then moves to the hover point, and its
 * callback runs RunningAnimation, which releases the soldiers. The end of the drop animation
 * triggers EndAnimation, which moves the carrier away and destroys it. Released soldiers fall to
 * their stored line, start walking and are registered as entering the battle.
 */
using Fight;
using System.Collections.Generic;
using UnityEngine;

namespace Fight
{
    public class Transportation : MonoBehaviour
    {
        public UILabel m_SupporterName;
        public SkeletonAnimation m_SkeleAnimation;
        public ActionManager m_ActionMgr;
        public GameObject m_RoleListObj;

        private TransportationDB m_TransportData;

        static string Anim_Fly1 = "Fly1";
        static string Anim_Fly2 = "Fly2";
        // 离开场景距离
        public float m_LeaveLength = 3000.0f;
        // 飞翔速度
        public float m_FlySpeed = 1400.0f;
        // 方阵阵营
        public Camp m_Camp = Camp.Enemy;
        // 碎片士兵列表
        public List<GameObject> m_RoleList = new List<GameObject>();

        private Vector3 m_StartPos = new Vector3();
        private Vector3 m_EndPos = new Vector3();

        public void Init( TransportationDB transportData )
        {
            // 设定起始位置
            m_StartPos = FightData.GetInstance().FightInfo.RightPoint + new Vector3( 50, -30, 0 );
            // Start and hover share y, RightPoint.y plus 220; e.g. RightPoint (1000, 0, 0) gives
            // hover (1050, 220, 0) and start (2250, 220, 0), 1200 to the right.
            m_StartPos.y = m_StartPos.y + 250;
            m_EndPos.Set( m_StartPos.x, m_StartPos.y, m_StartPos.z );
            m_StartPos.x = m_StartPos.x + 1200;

            transform.localPosition = m_StartPos;

            // 决定最终停靠位置
            Role newRole = RoleManager.Instance.GetNewTarget( TrackLine.NONE, Fight.Camp.Friend );
            // With a target found, the hover x moves to that role's x; otherwise it stays 50 right
            // of RightPoint.
            if ( newRole != null )
            {
                m_EndPos.x = newRole.ThisTransform.localPosition.x;
            }

            // 更新数据
            m_TransportData = transportData;

            // 初始化动画
            m_SkeleAnimation.skeletonDataAsset = Animate2DController.GetNewSkeletonData( "Fight", transportData.Skl );
            m_SkeleAnimation.Reset();

            // 初始化碎片
            MonsterBase monsterData = SQLiteDataManager.GetInstance().GetMonsterData( m_TransportData.DropSoldier1 );
            CreateSoldierModel( monsterData, RoleDirection.Left, Vector3.zero );
            monsterData = SQLiteDataManager.GetInstance().GetMonsterData( m_TransportData.DropSoldier2 );
            CreateSoldierModel( monsterData, RoleDirection.Left, Vector3.zero );
            monsterData = SQLiteDataManager.GetInstance().GetMonsterData( m_TransportData.DropSoldier3 );
            CreateSoldierModel( monsterData, RoleDirection.Left, Vector3.zero );

            StartAnimation();
        }

        public void StartAnimation()
        {
            // 首先做一个fly的动画，飞到指定位置
            float length = Mathf.Abs( m_StartPos.x - m_EndPos.x );
            // Flight time is the x distance over m_FlySpeed, e.g. 1200 units at 1400 per second is
            // about 0.86 seconds.
            float time = length / m_FlySpeed;

            MoveTo moveTo = MoveTo.Create( time, m_EndPos );
            CallFunc callBack = CallFunc.Create( () =>
            {
                RunningAnimation();
            } );
            m_ActionMgr.RunAction( Sequence.Create( moveTo, callBack ) );
            m_SkeleAnimation.SetAnim( Anim_Fly1, true );
        }

        public void RunningAnimation()
        {
            FallingRoleObjList();
            // 投放碎片，动画结束后离开
            m_SkeleAnimation.AddCompleteListener( ( state, trackIndex, loopCount ) =>
            {
                EndAnimation();
            } );
            m_SkeleAnimation.SetAnim( Anim_Fly2, false );
        }

        public void EndAnimation()
        {
            // Moves m_LeaveLength to the left, e.g. 3000 at 1400 per second takes about 2.14
            // seconds, then destroys the carrier.
            float time = m_LeaveLength / m_FlySpeed;
            // 降落动画结束，离开方阵，播放飞离动画，结束后Destroy自己
            MoveBy moveTo = MoveBy.Create( time, new Vector3( -m_LeaveLength, 0, 0 ) );
            CallFunc callBack = CallFunc.Create( () =>
            {
                GameObject.DestroyImmediate( gameObject );
            } );
            m_ActionMgr.RunAction( Sequence.Create( moveTo, callBack ) );
            m_SkeleAnimation.SetAnim( Anim_Fly1, true );
        }

        // 将碎片切换到空间父节点下方
        public void FallingRoleObjList()
        {
            for ( int i = 0; i < m_RoleList.Count; i++ )
            {
                // Adds the soldier's local offset to the carrier's local position to place it
                // under RoleManager's transform.
                Vector3 selfPos = m_RoleList[i].transform.localPosition;
                m_RoleList[i].transform.parent = RoleManager.Instance.Transform;
                m_RoleList[i].transform.localPosition = transform.localPosition + selfPos;
                Soldier soldier = m_RoleList[i].GetComponent<Soldier>();
                if ( soldier != null )
                {
                    selfPos = m_RoleList[i].transform.localPosition;

                    // Drops are staggered by index: 0.1, 0.4 and 0.7 seconds for three soldiers,
                    // each then taking one second to reach its stored y at the same x.
                    DelayTime delayTime = DelayTime.Create( 0.1f + 0.3f * i );
                    MoveTo moveTo = MoveTo.Create( 1.0f, new Vector3( selfPos.x, soldier.m_OriginalPos.y, selfPos.z ) );
                    CallFunc callBack = CallFunc.Create( () =>
                    {
                        soldier.ChangeState(WalkState.ClassName());
                        // Registration comes before the role-enter event, so a listener that looks
                        // the soldier up in RoleManager can find it.
                        RoleManager.Instance.AddObject( soldier.Info.TrackLine, soldier.Info.RoleCamp, soldier );
                        EventHelper.SendEventRoleEnter( soldier.GetHashCode() );
                    } );
                    soldier.RunAction( Sequence.Create( delayTime, moveTo, callBack ) );
                }
            }
        }

        // 装备士兵模型
        private void CreateSoldierModel( MonsterBase monsterData, RoleDirection dir, Vector3 busMountPos )
        {
            // NewObj decides which callback runs; the first leads to Init and the second to ReInit
            // of the soldier.
            RoleManager.Instance.NewObj(
                ( obj ) => { CreateSoldier( false, obj, monsterData, dir, busMountPos ); },
                ( obj ) => { CreateSoldier( true, obj, monsterData, dir, busMountPos ); } );
        }

        // 创建士兵
        // bReInit:是否重新创建
        private void CreateSoldier( bool bReInit, GameObject obj, MonsterBase monsterData, RoleDirection dir, Vector3 busMountPos )
        {
            obj.transform.parent = m_RoleListObj.transform;
            obj.transform.localRotation = Quaternion.identity;
            obj.transform.localScale = Vector3.one;

            // 创建士兵
            Soldier tSoldier = obj.GetComponent<Soldier>();
            if ( bReInit )
            {
                tSoldier.ReInit( (SoldierBaseDB)monsterData, monsterData.IsBoss == 1,
                        m_Camp, dir, 0 );
            } 
            else
            {
                tSoldier.Init( (SoldierBaseDB)monsterData, monsterData.IsBoss == 1,
                        m_Camp, dir, 0 );
            }

            // With busMountPos at zero, the soldier is shifted by minus its grasp point so that
            // point sits at the holder's origin.
            Vector3 pos = busMountPos - Animate2DController.GetGraspEffectPos( tSoldier.SkeAnimation, tSoldier.Info.RoleDirection == RoleDirection.Left );
            obj.transform.localPosition = pos;
            tSoldier.ChangeState( ControlState.ClassName() );
            // Taken out of RoleManager while carried; FallingRoleObjList adds it back when it
            // lands.
            RoleManager.Instance.RemoveObject( tSoldier.Info.TrackLine, tSoldier.Info.RoleCamp, tSoldier );
            // Landing y is LeftPoint.y plus Sort times 5 minus 30, e.g. Sort 4 gives LeftPoint.y
            // minus 10; only this y is used when the soldier falls.
            tSoldier.m_OriginalPos = FightData.GetInstance().FightInfo.LeftPoint + new Vector3( 50, monsterData.GetModelData().Sort * 5f - 30f, 0 );
            // 记录碎片
            m_RoleList.Add( obj );
        }
    }
}
