/*
 * Builds the boss-fight screen from the cached boss data in PlayerDataManager.bossShowData: the
 * boss name, background and skill, the player's rank, damage and remaining attempts, and a
 * countdown. Awake limits the UI camera to the UI layer, registers handlers for two network routes
 * and one custom event, then fills the view through RefreshData; OnDestroy removes those handlers.
 * Update reruns InitTime whenever the server clock changes, and when the countdown first runs out
 * it asks the server for fresh boss data, whose reply runs RefreshData again. The fight button
 * checks attempts and Flag, then requests friend data; only that reply moves to the battle-prepare
 * scene.
 */
using UnityEngine;
using System.Collections.Generic;

public class BossFightController : MonoBehaviour
{
    private List<RankBase> rankEarth;
    private string selfName = string.Empty;
    public GameObject myIconShow;
    public GameObject myRankShow;
    public GameObject myScoreShow;
    public GameObject myNameShow;
    public UILabel countDown;
    private RankBase m_rankBase;
    public BossScrollWarpController m_reward;
    public BossScrollWarpController m_bossrank;
    public GameObject m_rankRewardPanel; //整體
    public GameObject m_rankBossPanel;
    public UILabel m_timeLable;
    public UITexture m_backGround;
    public UILabel m_countValue;
    public UILabel m_bossNameLabel;
    private PropSkill m_propKill;
    private int Flag = -1;
    private BossMonsterBase m_bossData;
    private bool m_isNotGo;
    private long m_currentTime;
    private long currentTime;
    private EventListener m_Listener;
	void Awake () 
    {        
        // Both rendering and click detection are limited to the single "UI" layer; a layer index n
        // becomes the mask 1 << n, so layer 5 gives mask 32.
        UICamera.mainCamera.cullingMask = 1 << LayerMask.NameToLayer("UI");
        UICamera.mainCamera.GetComponent<UICamera>().eventReceiverMask = 1 << LayerMask.NameToLayer("UI");
		// Network handlers are keyed by route string and removed in OnDestroy by the same strings;
		// the custom listener is removed through its returned handle, which is why m_Listener is
		// kept.
		EventDispatcher.GetInstance().RegisterNetEventListener("connector.battleHandler.getBossData", OnBossInfo);
		EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.getFriendData", OnNetFriendListInfo);
		m_Listener = EventDispatcher.GetInstance().RegisterCustomEventListener(EventDefine.BATTLE_COUNT, OnNetBattleInfo);
        // RefreshData dereferences bossShowData.Value right away, so that data must already be
        // loaded before this screen wakes.
        RefreshData();
	}

	void OnDestroy()
	{
		EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.battleHandler.getBossData");
		EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.getFriendData");
		EventDispatcher.GetInstance().RemoveEventListener(m_Listener);
	}

    void OnBossInfo(EventCustom ev)
    {
        int errCode = ev.GetInt("ErrCode");
        // An ErrCode of -1 means success; any other value shows an error box and leaves the
        // displayed data as it was.
        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }
        RefreshData();
    }

    void RefreshData()
    {
        int id = PlayerDataManager.GetInstance().bossShowData.Value.bossInfo.BossId;
        m_bossData = SQLiteDataManager.GetInstance().GetBossData(id);
        // Kept so OnClickBossKillInfo can show the skill's name and description without another
        // lookup.
        m_propKill = ManagerHelper.GetDBDataManager().GetPropSkillData(m_bossData.SkillId);
        int pic = SQLiteDataManager.GetInstance().GetBossDBData(id).BottomPicture;
        // The background name is the prefix plus the picture number, so BottomPicture 3 loads
        // "BossBackground3".
        m_backGround.mainTexture = ManagerHelper.GetResManager().GetSharedTexture("BossBackground" + pic.ToString());
        m_bossNameLabel.text = SQLiteDataManager.GetInstance().GetBossDBData(id).Name;
        selfName = ManagerHelper.GetGameDataManager().GetPlayerInfo().Nick;
        myNameShow.GetComponent<UILabel>().text = selfName.ToString();

        int rankNumber = PlayerDataManager.GetInstance().bossShowData.Value.myBoss.Rank;
        // A negative rank shows "--" instead of a number.
        if (rankNumber < 0)
        {
            myRankShow.GetComponent<UILabel>().text = "--";
        }
        else
        {
            myRankShow.GetComponent<UILabel>().text = rankNumber.ToString();
        }
        // A player who has dealt no damage also shows "--", even when Rank holds a valid value;
        // for example, rank 5 with Harm 0 still shows "--".
        if (PlayerDataManager.GetInstance().bossShowData.Value.myBoss.Harm == 0)
        {
            myRankShow.GetComponent<UILabel>().text = "--";
        }

        m_countValue.text = PlayerDataManager.GetInstance().bossShowData.Value.myBoss.Count.ToString();
        myScoreShow.GetComponent<UILabel>().text = PlayerDataManager.GetInstance().bossShowData.Value.myBoss.Harm.ToString();
        myIconShow.GetComponent<UITexture>().mainTexture = PublicTools.GetPlayerHeadImage(ManagerHelper.GetGameDataManager().GetPlayerInfo().HeadId);
        // Flag is kept for OnClickFightAction; the value 1 selects the first time label here and
        // is the only value that allows a fight.
        Flag = PlayerDataManager.GetInstance().bossShowData.Value.bossInfo.Flag;
        if (Flag == 1)
        {
            m_timeLable.text = Localization.Get("Boss_BossFightController_time_label1");
        }
        else
        {
            m_timeLable.text = Localization.Get("Boss_BossFightController_time_label2");
        }
        // Duration is treated as an end moment on the same clock as GetServerCurrentTime, because
        // InitTime subtracts the two and reads the difference as seconds.
        m_currentTime = PlayerDataManager.GetInstance().bossShowData.Value.bossInfo.Duration;
        currentTime = PlayerDataManager.GetInstance().GetServerCurrentTime();
        InitTime();
        // Captured here so the rank panel shows the list from the most recent refresh.
        rankEarth = PlayerDataManager.GetInstance().bossShowData.Value.rankList;
    }

	void Start () 
    {
	}
	
	void Update () 
    {
        // The label is rebuilt only when the server time value changes, not on every frame.
        if (currentTime != PlayerDataManager.GetInstance().GetServerCurrentTime())
        {
            currentTime = PlayerDataManager.GetInstance().GetServerCurrentTime();
            InitTime();
        }
	}

    private void InitTime()
    {
        // Remaining seconds until the end moment; a negative value means the deadline has passed.
        long offsest = m_currentTime - currentTime;
        // m_isNotGo is set on the first expiry and never cleared, so each controller instance
        // sends at most one boss-show request, even after RefreshData runs again.
        if (offsest < 0 && !m_isNotGo)
        {
            m_isNotGo = true;
            NetManager.BossDataReq.SendRequestBossShow();
        }
        // Seconds are dropped from the display: an offset of 90061 gives 1 day, 1 hour and 1
        // minute. After expiry the components come out negative; for example, -90 gives minutes
        // -1.
        System.TimeSpan timespan = System.TimeSpan.FromSeconds(offsest);
        countDown.text = Localization.Format("time_format3", System.Convert.ToString(timespan.Days), System.Convert.ToString(timespan.Hours), System.Convert.ToString(timespan.Minutes));
    }
    
	void introduceIconDealWith(int IconType,int i)
    {}

    void selfDataInit()
    {
        myRankShow.GetComponent<UILabel>().text = m_rankBase.Rank.ToString();
        myScoreShow.GetComponent<UILabel>().text = m_rankBase.Score.ToString();
        myNameShow.GetComponent<UILabel>().text = m_rankBase.Nick;
    }

    void scoreIconShow(int score)
    {}

    public void onReturnButtonClick()
    {
        // The current battle is reset to NoneFight before the scene changes to the PVP instance
        // scene.
        FightDataManager.Instance().SetBattle(NoneFight.Name);
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(new object[]{ GameScene.InstancePVP });
    }

    public void OnClickIntroducePanelCancle()
    {
        // The list is cleared on close so the next OnClickRewardRank rebuilds it from fresh rows.
        m_reward.clearList();
        m_rankRewardPanel.SetActive(false);
    }

    public void OnClickRankBossCancle()
    {
        m_bossrank.clearList();
        m_rankBossPanel.SetActive(false);
    }

    public void OnClickFightAction()
    {
        // Checks run in order: no attempts left shows warn1, Flag 1 sends the friend request, and
        // anything else shows warn2. Only a count above zero with Flag 1 reaches the server.
        if (PlayerDataManager.GetInstance().bossShowData.Value.myBoss.Count <= 0)
        {
            UIMessageBox.ShowInfoBox("@Boss_BossFightController_warn1");
        }
        else if (Flag == 1)
        {
            NetManager.CommonDataReq.SendRequestGetFriendInfoData();
        }
        else
        {
            UIMessageBox.ShowInfoBox("@Boss_BossFightController_warn2");
        }
    }

    public void OnClickRewardRank()
    {
        m_rankRewardPanel.SetActive(true);

        // The reward table is reloaded from the database each time the panel opens, then handed to
        // the wrap controller to build its rows.
        m_reward.m_RewardList = SQLiteDataManager.GetInstance().GetBossRewardList();
        m_reward.setWrapContent();
    }

    public void OnClickBossRank()
    {
        m_rankBossPanel.SetActive(true);
        // Uses the rank list captured in RefreshData, not a new request.
        m_bossrank.setBossRankWrapContent(rankEarth);
    }

    public void OnClickBossRankInfo()
    {
        string content = string.Empty;
        UIMessageBox.ShowBossHarmInfo(content, null);
    }

    public void OnClickBossRewardInfo()
    {
        string content = string.Empty;
        UIMessageBox.ShowBossRewardInfo(content, null);
    }

    public void OnClickBossKillInfo()
    {
        // m_propKill comes from RefreshData, so it reflects the boss that was loaded most
        // recently.
        string name = m_propKill.Name;
        string content = m_propKill.SkDesc;
		UIMessageBox.ShowBossSkillInfo(name, content, null);
    }
	
	void OnNetFriendListInfo(EventCustom ev)
	{
		int errCode = ev.GetInt("ErrCode");
		if(errCode != -1)
		{
			UIMessageBox.ShowErrorCodeBox(errCode);
			return;
		}
        // The scene changes to battle preparation only after the friend data has arrived without
        // an error.
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(new object[]{GameScene.BattlePrepare});
	}
	
	void OnNetBattleInfo(EventCustom ev)
	{
		// The updated counts are read from SceneShardData and written back into the cached myBoss,
		// so later OnClickFightAction checks and refreshes see the new attempt count.
		int buyCount = SceneShardData.GetInstance().GetInt("BuyCount");
		int count = SceneShardData.GetInstance().GetInt("Count");
		PlayerDataManager.GetInstance().bossShowData.Value.myBoss.Count = count;
		PlayerDataManager.GetInstance().bossShowData.Value.myBoss.BuyBossC = buyCount;
		m_countValue.text = PlayerDataManager.GetInstance().bossShowData.Value.myBoss.Count.ToString();
	}

    public void OnPlusClick()
    {
        // Opens the shared buy dialog in its boss-count mode, passing the Value of misc entry 34
        // from the DB manager as its extra argument.
        ManagerHelper.GetControlManager().CreateCtrl(new object[]{"Shared", "BuyMessageBox", (int)BuyMessageBox.BUY_TYPE.BUY_BOSSCOUNT, ManagerHelper.GetDBDataManager().GetMiscellInfo(34).Value});
    }
}
