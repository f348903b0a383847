/*
 * Runs the end-of-battle sequence. BattleSettle records the battle name and id, then shows the win
 * or lose skeleton animation. When that animation completes, WaitTimeSettle sends the settle
 * request through the current Battle. The server's reply arrives in one of three handlers
 * registered in Awake. On success each handler ends in ChangeSettleScene, which consumes the used
 * prop skills and moves to the settlement scene, while any error code shows a message box and
 * stops the flow there.
 */
using UnityEngine;
using System.Collections.Generic;
using Fight;
using ProtoBuf;
using LuaFramework;
using Debuger = LuaFramework.Debuger;

public class Win : MonoBehaviour
{
    /// <summary>
    /// Static, so the result stays readable through the class after this component is gone;
    /// BattleSettle overwrites it on each call.
    /// </summary>
    public static bool m_LeftWin = false;
	public GameObject m_Wintext;
	public GameObject m_Losetext;
	public GameObject m_Background;


    private static Win m_Instance;
	private int m_BattleId = -1;
	private string m_BattleName = string.Empty;

	public static Win Instance
	{
		get
		{
			return m_Instance;
		}
	}
    void Awake()
    {
        m_Instance = this;

        // Endless and boss checkouts share one handler, and arena and friend fights share another;
        // OnDestroy removes each of these events by name.
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.endlessHandler.checkoutEndless", OnNetEndLessSettleInfo);
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.bossHandler.checkoutBoss", OnNetEndLessSettleInfo);
        
        //Pvp结算
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.arenaHandler.checkoutArena", OnNetPVPSettleInfo);
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.fightOver", OnNetPVPSettleInfo);

        //战斗结算数据
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.battleHandler.settlement",OnNetBattleSettleData);
    }

    void OnDestroy() 
    {
		EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.endlessHandler.checkoutEndless");
		EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.bossHandler.checkoutBoss");
		EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.arenaHandler.checkoutArena");
		EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.fightOver");
		EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.battleHandler.settlement");
    }


    // Use this for initialization
    void Start()
    {
		m_Background.SetActive(false);
		m_Losetext.SetActive(false);
		m_Wintext.SetActive(false);
    }

    public void BattleSettle(bool leftWin = true)
    {
		m_BattleName = FightDataManager.Instance().CurrentBattle.InstanceName;
		m_BattleId = Fight.FightData.GetInstance().FightInfo.BattleId;

        m_LeftWin = leftWin;
		m_Background.SetActive(true);
        if (m_LeftWin)
        {
            m_Wintext.SetActive(true);
            SkeletonAnimation anim = m_Wintext.GetComponent<SkeletonAnimation>();
            // The settle request is sent only from the animation's completion callback, not when
            // BattleSettle is called.
            anim.AddCompleteListener((state, trackIndex, loopCount) => 
            {
                WaitTimeSettle();
            });
            anim.SetAnim("win1", false);
        }
        else
        {
            m_Losetext.SetActive(true);
            SkeletonAnimation anim = m_Losetext.GetComponent<SkeletonAnimation>();
            anim.AddCompleteListener((state, trackIndex, loopCount) =>
            {
                WaitTimeSettle();
            });
            anim.SetAnim("Failure1", false);
        }
    }
    
    void WaitTimeSettle()
    {
        //发送结算通知
        int otherId = -1;
        // otherId stays -1 unless an opponent exists, and friend fights replace it with the
        // selected friend's playerId.
        if (Fight.FightData.GetInstance().OtherPlayer != null)
        {
            otherId = Fight.FightData.GetInstance().OtherPlayer.Info.Id;
        }
        List<int> skillList = Fight.FightData.GetInstance().UseSkillList;

        Battle battle = FightDataManager.Instance().CurrentBattle;
        if (battle.InstanceName == FriendFight.Name)
        {
            otherId = PlayerDataManager.GetInstance().GetFriendSignleData().playerId;
        }

        // Ancient fights send the stored AncientStage value in place of the battle id.
        if (battle.InstanceName == AncientFight.Name)
        {
            int TopScore = SceneShardData.GetInstance().GetInt("AncientStage");
            m_BattleId = TopScore;
        }

        if (battle != null)
        {
            battle.SendSettleRequest(m_BattleId, otherId, m_LeftWin, skillList, new List<int>());
        }

        
        
        DataChangeSystem.SoliderIDLevel("SoliderIdLevel");//清除字典里储存创建兵强化登记的数据
    }

    void ChangeSettleScene()
    {
        //使用道具
        List<int> skillList = Fight.FightData.GetInstance().UseSkillList;
        // Each used skill id lowers that prop by one, once per occurrence in the list.
        for (int i = 0; i < skillList.Count; i++)
        {
            PlayerDataManager.GetInstance().AddPlayerPropSkill(skillList[i], -1);
        }
        bool isWin = Fight.FightData.GetInstance().m_isLeftWin;
        
        //跳转
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(new object[] { GameScene.BattleSettle, isWin });
    }

    //无尽之塔结算
    void OnNetEndLessSettleInfo(EventCustom ev)
    {
        // ErrCode -1 is the success value; anything else shows the error box and returns without
        // changing scene.
        int result = ev.GetInt("ErrCode");
        if (result != -1)
        {
            UIMessageBox.ShowErrorCodeBox(result);
            return ;
        }
		
        ChangeSettleScene();
    }

    //PVP结算信息
    void OnNetPVPSettleInfo(EventCustom ev)
    {
        int result = ev.GetInt("ErrCode");
        if (result != -1)
        {
            UIMessageBox.ShowErrorCodeBox(result);
            return ;
        }
        
        ChangeSettleScene();
    }

    //战斗结算
    void OnNetBattleSettleData(EventCustom ev)
    {
        int result = ev.GetInt("ErrCode");
        if (result != -1)
        {
            UIMessageBox.ShowErrorCodeBox(result);
            return ;
        }
        
        Fight.FightData.GetInstance().Gold = 0;
        Fight.FightData.GetInstance().Diamond = 0;

		// 远征开启关卡id判断
		if (m_LeftWin && m_BattleName == SpecialFight.Name)
		{
			// A won special fight updates its chapter's progress only when the next id exists in
			// the same chapter, e.g. winning 1005 when 1006 is also chapter 10 calls
			// CalculateProgress(1005); a missing next row or a different chapter skips it.
			CopiesDB dbNow = SQLiteDataManager.GetInstance().GetCopiesDBData(m_BattleId);

			CopiesDB dbNext = SQLiteDataManager.GetInstance().GetCopiesDBData(m_BattleId + 1);
			if (dbNow != null && dbNext != null && dbNow.DupChap == dbNext.DupChap)
			{
				SpecialInfoData info = PlayerDataManager.GetInstance().GetSpecialInfoData(dbNow.DupChap);
				if (info != null)
				{
					info.CalculateProgress(m_BattleId);
				}
			}
		}
        
        ChangeSettleScene();
    }

}
