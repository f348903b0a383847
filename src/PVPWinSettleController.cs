/*
 * Runs the post-battle settlement screen. Awake reads the stored battle result and its copy data,
 * hides the boss, endless and PVP panels, and routes four server replies to one handler; Start
 * fills the panel for the result's settle type, animates the experience bar and builds the soldier
 * list. Each click runs the next queued step (level-up notice, then item lottery), and each step's
 * confirm callback calls ActionOperate again. When the queue is empty, one show-data request is
 * sent, and replies on the registered routes either show an error or change to the battle's last
 * scene.
 */
using UnityEngine;
using Spine;
using System.Collections;
using System.Collections.Generic;

public class PVPWinSettleController : MonoBehaviour
{
    /// <summary>
    /// Snapshot of player type, level and bar fill, used to animate experience from before to after
    /// the battle.
    /// </summary>
    public class PlayerLevelInfo
    {
        public int type;
        public int level;
        public float expPercent;
    }

    //增加的玩家信息
    public UITexture m_HeadImage;           //玩家头像
    public UIGrid m_SoldierGrid;            //士兵增加列表
    public UIProgressBar m_ExpBar;          //经验进度条
    public UILabel m_LevelLabel;            //玩家等级
    public UILabel m_ExpLabel;              //玩家获得的经验值

    //无尽模式积分
    public GameObject m_EndlessObj;
    public UILabel m_EndlessScore;          //无尽模式获得的积分
    public UILabel m_EndlessGold;           //无尽模式获得的金币

    //Boss模式积分
    public GameObject m_BossObj;
    public UILabel m_BossScore;             //BOSS模式获得的积分
    public UILabel m_BossGold;              //BOSS模式获得的金币

    //PVP胜利城墙积分
    public GameObject m_PVPWinObj;
    public UILabel m_PVPWinScore;           //pvp模式获得的积分
    public UILabel m_PVPWinAddScore;        //pvp模式增加的积分
    public UILabel m_PVPWinGold;            //pvp模式获得的金币
    public UILabel m_PVPWinNum;             //pvp模式获得的号角

    //PVP失败城墙积分
    public GameObject m_PVPFailObj;
    public UILabel m_PVPFailScore;          //pvp模式获得的积分
    public UILabel m_PVPFailGold;           //pvp模式获得的金币

    public UILabel m_leftLevel;             //玩家等级
    public UILabel m_leftName;              //玩家名字
    public UILabel m_leftScore;             //玩家积分
    public UILabel m_leftGrade;             //玩家段位
    public UISprite m_leftlevelType;        //玩家等级类型
    public UISprite m_leftcountryType;      //玩家所属地区的类型
    public UITexture m_leftHeadIcon;        //玩家头像
    public UILabel m_rightLevel;            //玩家等级
    public UILabel m_rightName;             //玩家名字
    public UILabel m_rightScore;            //玩家积分
    public UILabel m_rightGrade;            //玩家段位
    public UISprite m_rightlevelType;       //玩家等级类型
    public UISprite m_rightcountryType;     //玩家所属地区的类型
    public UITexture m_rightHeadIcon;       //玩家头像

    public UILabel m_openScore;        //竞技段位信息
    public UILabel m_openHornPoint;    //竞技胜场数信息
    public GameObject m_pvpSettleObj;       //PVP战斗的新展示界面
    public GameObject m_pvpParentObj;       //PVP战斗的新展示界面
    public SkeletonAnimation PvpSettleAnim;  // 新动画人
    public UISprite spResult1;  //特效1
    public UISprite spResult2;  //特效2
    public UISprite spResult3;  //特效3

    public GameObject m_BackGroundObj;      //背景界面
    public GameObject m_PlayerSoldierObj;   //玩家界面
    public GameObject m_AncientObj;         //遗迹积分
    public UILabel m_AncientGold;           //遗迹模式获得的奖励
    public GameObject m_SuceObj;            //胜利标志
    public GameObject m_FailObj;            //失败标志

    /// <summary>
    /// Number of times the experience bar still has to fill and wrap before settling on the new
    /// percentage.
    /// </summary>
    private int m_LevelUp = 0;
    private PlayerLevelInfo m_OriginalLvInfo;

    private PlayerLevelInfo m_NewLvInfo;
    private CopiesDB m_CopiesData;
    private BattleResult m_Result;
    private NetPvpSettle m_pvpSettleData;

    /// <summary>
    /// Steps shown one per click or confirm, in the order InitInfo adds them; ActionOperate
    /// consumes them from the front.
    /// </summary>
    private List<System.Action> m_ActionList = new List<System.Action>();
    /// <summary>
    /// Set once the item lottery opens; from then on OnClick ignores taps and only the lottery's
    /// callback advances the queue.
    /// </summary>
    private bool mIsSettleLottery = false;

    // 分享
    public GameObject btnShared;

    /// <summary>
    /// Makes the show-data request go out only once per screen.
    /// </summary>
    private bool isClick = false;

    void Awake()
    {
        // All four routes share one handler, which checks the error code and then leaves the
        // screen.
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.battleHandler.getArenaData", OnNetBossInfo);
		EventDispatcher.GetInstance().RegisterNetEventListener("connector.battleHandler.getEndlessData", OnNetBossInfo);
		EventDispatcher.GetInstance().RegisterNetEventListener("connector.battleHandler.getBossData", OnNetBossInfo);
		EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.entryFriendRoom", OnNetBossInfo);
		
		m_Result = PlayerDataManager.GetInstance().BattleResult.Value;
        // m_CopiesData can be null; UpdateSoldiers then treats the soldier experience as zero.
        m_CopiesData = SQLiteDataManager.GetInstance().GetCopiesDBData(m_Result.BattleId);
        m_BossObj.SetActive (false);
        m_EndlessObj.SetActive(false);
        m_PVPWinObj.SetActive (false);
        m_PVPFailObj.SetActive(false);
        spResult1.gameObject.SetActive(false);
        spResult2.gameObject.SetActive(false);
        spResult3.gameObject.SetActive(false);
	}

	void OnDestroy()
	{
        // Listeners are removed by route name, matching the four registrations in Awake.
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.battleHandler.getArenaData");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.battleHandler.getEndlessData");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.battleHandler.getBossData");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.entryFriendRoom");
	}

    //===================网络消息相关=========================
    // 点击机器人战斗结束后返回
    void OnNetBossInfo(EventCustom ev)
    {
        // Here -1 is treated as success; any other code shows the error box and keeps the screen
        // open.
        int errCode = ev.GetInt("ErrCode");
        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }
        //返回场景
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(new object[] { FightDataManager.Instance().CurrentBattle.LastScene });
    }

    //=========================================================
    // Use this for initialization
    void Start() 
    {
        InitInfo();
        StartCoroutine(UpdateSoldiers());
        // The share button only appears when ConfigManager.facebook is set.
        btnShared.SetActive(ConfigManager.facebook);
    }

    private void OnFightButtonAnimComplete(Spine.AnimationState state, int trackIndex, int loopCount) {
        // Each finished runningN clip switches to its startN clip and reveals the matching result
        // sprite; completions of other clips fall through, so the start clips do not retrigger
        // this.
        if (PvpSettleAnim.AnimationName.Equals("running1")) {
            PvpSettleAnim.SetAnim("start1", true);
            spResult1.gameObject.SetActive(true);
        }
        else if (PvpSettleAnim.AnimationName.Equals("running2")) {
            PvpSettleAnim.SetAnim("start2", true);
            spResult2.gameObject.SetActive(true);
        }
        else if (PvpSettleAnim.AnimationName.Equals("running3")) {
            PvpSettleAnim.SetAnim("start3", true);
            spResult3.gameObject.SetActive(true);
        }
    }

    private void InitInfo()
    {
        PlayerInfo playerInfo = ManagerHelper.GetGameDataManager().GetPlayerInfo();

        // The head image comes from the current player info, while the old level values come from
        // the battle result.
        m_HeadImage.mainTexture = PublicTools.GetPlayerHeadImage(playerInfo.HeadId);
        m_OriginalLvInfo = new PlayerLevelInfo();
        m_OriginalLvInfo.type = m_Result.PlayerOldType;
        m_OriginalLvInfo.level = m_Result.PlayerOldLevel;
        m_OriginalLvInfo.expPercent = m_Result.PlayerOldExpPercent;
        m_ExpBar.value = m_OriginalLvInfo.expPercent;

        m_NewLvInfo = new PlayerLevelInfo();
        m_NewLvInfo.type = playerInfo.Type;
        m_NewLvInfo.level = playerInfo.Level;
        m_NewLvInfo.expPercent = PlayerDataManager.GetInstance().GetPlayerExpPercent();
        // Each type step counts as 99 levels, e.g. going from type 1 level 98 to type 2 level 1
        // gives (1-98)+99 = 2 wraps of the bar.
        m_LevelUp = (m_NewLvInfo.level - m_OriginalLvInfo.level) + (m_NewLvInfo.type - m_OriginalLvInfo.type) * 99;
        StarShowExpGrow();

        //需要显示玩家的等级、以及升级消息
        if (m_Result.Type == SettleType.Settle_Boss)
        {
            m_BossObj.SetActive(true);
            m_BossScore.text = m_Result.Score.ToString();
            for(int item = 0; item < m_Result.Reward.Count; item ++)
            {
                // If several gold rewards exist, the last one's amount is shown.
                if (m_Result.Reward[item].Type == (int)RewardItemType.Gold)
                {
                    m_BossGold.text = m_Result.Reward[item].Num.ToString();
                }
                
            }
            m_BackGroundObj.SetActive(true);
            m_PlayerSoldierObj.SetActive(true);
        }
        else if (m_Result.Type == SettleType.Settle_Endless)
        {
            m_EndlessObj.SetActive(true);
            m_EndlessScore.text = m_Result.Score.ToString();
            for(int item = 0; item < m_Result.Reward.Count; item ++)
            {
                if (m_Result.Reward[item].Type == (int)RewardItemType.Gold)
                {
                    m_EndlessGold.text = m_Result.Reward[item].Num.ToString();
                }
                
            }
            m_BackGroundObj.SetActive(true);
            m_PlayerSoldierObj.SetActive(true);
        }
        else if (m_Result.Type == SettleType.Settle_Ancient)
        {
            m_AncientObj.SetActive(true);
            for (int item = 0; item < m_Result.Reward.Count; item++)
            {
                if (m_Result.Reward[item].Type == (int)RewardItemType.KNightSpCoin)
                {
                    m_AncientGold.text = m_Result.Reward[item].Num.ToString();
                }

            }
            // IsWin 1 shows the success flag; any other value shows the failure flag.
            if (m_Result.IsWin == 1)
            {
                m_SuceObj.SetActive(true);
            }
            else
            {
                m_FailObj.SetActive(true);
                //置灰士兵
                ManagerHelper.GetGameDataManager().UpdateSoldierState();
            }
            m_BackGroundObj.SetActive(true);
            m_PlayerSoldierObj.SetActive (true);
			
        }
        // PVP层和爬天程的结算界面
        else
        {
            // The parent and animation are shown even when no PVP settle data is stored; the
            // detail panel only when it is.
            m_pvpParentObj.SetActive(true);
            PvpSettleAnim.gameObject.SetActive(true);
            PvpSettleAnim.AddCompleteListener(OnFightButtonAnimComplete);
            m_pvpSettleData = PlayerDataManager.GetInstance().pvpSettleShow.Value;
            if (null != m_pvpSettleData) {
                NetPvpInfoData myData = m_pvpSettleData.my;
                NetPvpInfoData oppo = m_pvpSettleData.opponent;

                // IsWin 1 plays running1 and colours the left name; 0 and 2 colour the right name
                // and play running2 or running3; other values start no animation.
                if (m_Result.IsWin == 1) {
                    PvpSettleAnim.SetAnim("running1",false);
                    m_leftName.color = new Color(1f, 0.59f, 0f);
                }
                else if (m_Result.IsWin == 0) {
                    m_rightName.color = new Color(1f, 0.39f, 0f);
                    PvpSettleAnim.SetAnim("running2",false);
                }
                else if (m_Result.IsWin == 2) {
                    m_rightName.color = new Color(1f, 0.39f, 0f);
                    PvpSettleAnim.SetAnim("running3",false);
                }

                bool isHave = false;
                // Only the first horn reward is used; a non-negative amount gets a "+ " prefix,
                // and no horn reward shows "+ 0".
                for (int item = 0; item < m_Result.Reward.Count; item++) {
                    if (m_Result.Reward[item].Type == (int)RewardItemType.Horn) {
                        if (m_Result.Reward[item].Num >= 0) {
                            m_openHornPoint.text = "+ " +m_Result.Reward[item].Num.ToString();
                        }
                        else {
                            m_openHornPoint.text = m_Result.Reward[item].Num.ToString();
                        }
                        isHave = true;
                        break;
                    }
                }

                if (!isHave) {
                    m_openHornPoint.text = "+ 0";
                }

                if (m_Result.AddScore >= 0) {
                    m_openScore.text = "+ " + m_Result.AddScore.ToString();
                }
                else {
                    m_openScore.text = m_Result.AddScore.ToString();
                }

                m_leftHeadIcon.mainTexture = PublicTools.GetPlayerHeadImage(myData.HeadId);
                m_leftlevelType.spriteName = rankIconDealWith(myData.LevelType);
                m_leftcountryType.spriteName = "Option_17";
                m_leftLevel.text = Localization.Format("level_desc2", new object[] { myData.Level.ToString() });
                m_leftName.text = myData.PlayerName;
                m_leftScore.text = myData.Score.ToString();
                // Grade -1 skips the rank row lookup and shows "--" instead.
                if (myData.Grade != -1) {
                    m_leftGrade.text = ManagerHelper.GetDBDataManager().GetRankInfoByGrade(myData.Grade).Name;
                }
                else {
                    m_leftGrade.text = "--";
                }

                m_rightHeadIcon.mainTexture = PublicTools.GetPlayerHeadImage(oppo.HeadId);
                m_rightlevelType.spriteName = rankIconDealWith(oppo.LevelType);
                m_rightcountryType.spriteName = "Option_17";
                m_rightLevel.text = Localization.Format("level_desc2", new object[] { oppo.Level.ToString() });
                m_rightName.text = oppo.PlayerName;
                m_rightScore.text = oppo.Score.ToString();
                if (oppo.Grade != -1) {
                    m_rightGrade.text = ManagerHelper.GetDBDataManager().GetRankInfoByGrade(oppo.Grade).Name;
                }
                else {
                    m_rightGrade.text = "--";
                }

                m_pvpSettleObj.SetActive(true);

            }

        }

        // The level-up notice is queued before the item lottery, so it appears first.
        if ((m_NewLvInfo.level > m_OriginalLvInfo.level) || (m_NewLvInfo.type > m_OriginalLvInfo.type))
        {
            m_ActionList.Add(new System.Action(ShowPlayerLevelUp));
        }

        if (m_Result.Item != null)
        {
            m_ActionList.Add(new System.Action(ShowRewardItem));
        }
    }

    
	private string rankIconDealWith(int index) {
		// Level types 1 to 3 map to class sprites; other values give an empty name.
		string iconName = string.Empty;
		
		switch(index) {
		case 1 : 
			iconName = "Public_class1";
			break;
		case 2 : 
			iconName = "Public_class2";
			break;
		case 3 : 
			iconName = "Public_class3";
			break;
		}

        return iconName;
	}

    public void OnClick()
    {
        if (!mIsSettleLottery)
        {
            ActionOperate();
        }
        else
        {
            return;
        }
    }

    private void StarShowExpGrow()
    {
        // Steps the bar every 0.02 seconds, starting immediately; at 0.01 per step a full bar
        // takes about 100 steps, roughly two seconds.
        InvokeRepeating("UpdateExpShow", 0.0f, 0.02f);
    }

    private void UpdateExpShow()
    {
        //需要根据升级方式进行变化
        if (m_ExpBar.value < m_NewLvInfo.expPercent || m_LevelUp > 0)
        {
            m_ExpBar.value += 0.01f;
            if (m_ExpBar.value >= 1.0f)
            {
                m_LevelUp--;
                m_ExpBar.value = 0.0f;
            }
        }
        else
        {
            CancelInvoke("UpdateExpShow");
        }
        // The label shows the bar's fill as a truncated whole percentage, e.g. 0.537 shows 53%.
        m_ExpLabel.text = ((int)(m_ExpBar.value*100)).ToString() + "%";
    }

    IEnumerator UpdateSoldiers()
    {
        int armsExp = m_CopiesData != null ? m_CopiesData.ArmsExp : 0;
        if (PlayerDataManager.GetInstance().getVipOverplus() > 0)
        {
            // With remaining VIP time the experience gets half again, truncated, e.g. 25 becomes
            // 37.
            armsExp = armsExp + (int)(armsExp * 0.5);
        }
        
        List<PlayerSoldier> teamSoldiers = PlayerDataManager.GetInstance().GetSoldiersInTeam();
        for (int item = 0; item < teamSoldiers.Count; item++)
        {
            SettleSoldier.Create(m_SoldierGrid.gameObject, teamSoldiers[item], armsExp);
        }
        // Waits until the end of the frame so the grid repositions after the new soldier entries
        // exist.
        yield return new WaitForEndOfFrame();
        m_SoldierGrid.Reposition();
    }
    
    private void ActionOperate()
    {
        if (m_ActionList.Count > 0)
        {
            // Runs the head of the queue and then removes it; popups call back here through their
            // confirm callbacks.
            m_ActionList[0]();
            m_ActionList.RemoveAt(0);
        }
        else
        {
            if (!isClick)
            {
                // With no battle the flag stays clear, so a later click tries again.
                Battle battle = FightDataManager.Instance().CurrentBattle;
                if (battle != null)
                {
                    isClick = true;
                    battle.SendShowDataRequest();
                }
            }
        }
    }

    private void ShowPlayerLevelUp()
    {
        //级别的相关的更新都已经完成
        PlayerUpgradeExp playerNewInfo = SQLiteDataManager.GetInstance().GetPlayerUpgradeData(m_NewLvInfo.level);
        PlayerLevelUpNotice levelUp = PlayerLevelUpNotice.Create(this.transform.parent.gameObject);

        // lastPower is read before the stored maximum is overwritten, so the notice gets both the
        // old and the new value.
        int lastPower = ManagerHelper.GetGameDataManager().GetPlayerInfo().MaxPower;
        int nowPower = m_Result.SettlePlayer.MaxPower;
        if (lastPower != nowPower)
        {
            ManagerHelper.GetGameDataManager().GetPlayerInfo().MaxPower = nowPower;
        }
        levelUp.UpdateInfo(m_NewLvInfo.level, playerNewInfo.Power, playerNewInfo.Diamond,lastPower,nowPower);
        // Confirming the notice moves on to the next queued step.
        levelUp.confimCallback = ActionOperate;
    }

    private void ShowGotTreasure()
    {
        // Opens the treasure view for the result's TreasureID; confirming it continues the queue.
        RewardTreasureView rewardView = RewardTreasureView.Create(this.transform.parent.gameObject, m_Result.TreasureID);
        rewardView.confimCallback = ActionOperate;
    }

    //其实这个地方本应该是个列表，但是现在只有一个物品奖励，就不做整个循环了
    private void ShowRewardItem()
    {
        mIsSettleLottery = true;
        
        // The lottery's finish callback advances the queue directly, bypassing the OnClick block.
        BattleSettleController.Instance.ShowSettleLottery(m_Result.BattleId, m_Result.Item, () => { ActionOperate(); });
    }

    public void Share() {
        // Shares the localized share2 text through the SDK helper.
        SDKHelp.Share(Localization.Get("share2"));
    }
}
