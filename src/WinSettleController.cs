/*
 * Runs the victory settlement screen. Awake reads the cached battle result, looks up the stage
 * data, styles the star condition labels and chooses the gold amount. Start fills the player
 * panel, animates the experience bar, plays the star animation and creates soldier rows. Follow-up
 * popups (level-up, treasure, reward item) are queued in m_ActionList; each click or popup
 * confirmation runs the next one, and an empty queue returns once to the battle's LastScene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class WinSettleController : MonoBehaviour {

	public SkeletonAnimation m_StarAnim;
	public UITexture m_HeadImage;
	
	public UILabel m_LevelLabel;
	public UILabel m_ExpLabel;
	public UIProgressBar m_ExpBar;
	public UILabel m_GoldLabel;
	
	public UIGrid m_SoldierGrid;
	
	private int m_LevelUp;
	
	private PlayerLevelInfo m_OriginalLvInfo;
	private PlayerLevelInfo m_NewLvInfo;
	
	private float m_LevelGold;
	
	/// <summary>
	/// Queue order is fixed by InitInfo: level-up first, then treasure, then reward item.
	/// </summary>
	private List<System.Action> m_ActionList = new List<System.Action>();
	
	private CopiesDB m_CopiesData;
	private BattleResult m_Result;

    public GameObject m_Two;
    public GameObject m_Three;

    private bool mIsSettleLottery = false;
    public GameObject btnShared;
    private bool IsNotCanOnclick;

	// Use this for initialization
	void Awake () {
        m_Result = PlayerDataManager.GetInstance().BattleResult.Value;
		m_CopiesData = SQLiteDataManager.GetInstance().GetCopiesDBData(m_Result.BattleId);
        InitSettleStarShow();
		// With stage data, gold is the Num of the first Gold reward; without it, RankGold is used.
		if (m_CopiesData != null)
		{
			for (int i = 0; i < m_Result.Reward.Count; i ++)
			{
				if (m_Result.Reward[i].Type == (int)ItemKindType.Gold)
				{
					m_LevelGold = m_Result.Reward[i].Num;
					break;
				}
			}
		}
		else
		{
			m_LevelGold = m_Result.RankGold;
		}
	}

    private void InitSettleStarShow()
    {
        // DeStar 1 greys and outlines the labels of both m_Two and m_Three, DeStar 2 does this
        // only for m_Three, and DeStar 3 swaps their positions and greys m_Two.
        if (m_Result.DeStar == 1)
        {
            m_Two.transform.FindChild("Label").GetComponent<UILabel>().color = new Color(0.9f, 0.9f, 0.9f, 1);
            m_Three.transform.FindChild("Label").GetComponent<UILabel>().color = new Color(0.9f, 0.9f, 0.9f, 1);
            m_Two.transform.FindChild("Label").GetComponent<UILabel>().effectStyle = UILabel.Effect.Outline;
            m_Three.transform.FindChild("Label").GetComponent<UILabel>().effectStyle = UILabel.Effect.Outline;
        }
        else if (m_Result.DeStar == 2)
        {
            m_Three.transform.FindChild("Label").GetComponent<UILabel>().color = new Color(0.9f, 0.9f, 0.9f, 1);
            m_Three.transform.FindChild("Label").GetComponent<UILabel>().effectStyle = UILabel.Effect.Outline;
        }
        else if (m_Result.DeStar == 3)
        {
            m_Three.transform.localPosition = new Vector3(105, 12, 0);
            m_Two.transform.localPosition = new Vector3(210, 0, 0);
            m_Two.transform.FindChild("Label").GetComponent<UILabel>().color = new Color(0.9f, 0.9f, 0.9f, 1);
            m_Two.transform.FindChild("Label").GetComponent<UILabel>().effectStyle = UILabel.Effect.Outline;
        }
    }
	
	// Use this for initialization
	void Start () {

		InitInfo();

		if(m_Result.BattleStar>0)
			ShowStarAnim();
		
		StartCoroutine(UpdateSoldiers());

        btnShared.SetActive(ConfigManager.facebook);
	}
	
	// Update is called once per frame
	void Update () {
        
	}

	
	public void OnClick()
	{
        // Clicks are accepted only while IsNotCanOnclick is true. It is set by InitInfo, cleared
        // on each click and restored by ClickStateChange one second later, so clicks within that
        // second do nothing.
        if (IsNotCanOnclick)
        {
            IsNotCanOnclick = false;
            // Once ShowRewardItem has run, clicks stop advancing the queue; from then on only the
            // callback given to ShowSettleLottery moves it on.
            if (!mIsSettleLottery)
            {
                ActionOperate();
            }
            Invoke("ClickStateChange", 1.0f);
        }
	}

    private void ClickStateChange()
    {
        IsNotCanOnclick = true;
    }

	private void InitInfo()
	{
		PlayerInfo info = ManagerHelper.GetGameDataManager().GetPlayerInfo();
		m_HeadImage.mainTexture = PublicTools.GetPlayerHeadImage(info.HeadId);
		m_LevelLabel.text = Localization.Format("level_desc2",info.Level);
		m_GoldLabel.text = m_LevelGold.ToString();
		
		m_OriginalLvInfo = new PlayerLevelInfo();
		m_OriginalLvInfo.type = m_Result.PlayerOldType;
        m_OriginalLvInfo.level = m_Result.PlayerOldLevel;
		m_OriginalLvInfo.expPercent = m_Result.PlayerOldExpPercent;
		m_ExpBar.value = m_OriginalLvInfo.expPercent;
		
		m_NewLvInfo = new PlayerLevelInfo();
		m_NewLvInfo.type = info.Type;
		m_NewLvInfo.level = info.Level;
		m_NewLvInfo.expPercent = PlayerDataManager.GetInstance().GetPlayerExpPercent();
		
		// The number of full bar wraps the animation must play; going from level 5 to level 7 with
		// the same type gives 2, and a type increase adds its difference.
		m_LevelUp = (m_NewLvInfo.level - m_OriginalLvInfo.level) + (m_NewLvInfo.type - m_OriginalLvInfo.type);
			
		StarShowExpGrow();
		
		if(m_NewLvInfo.level > m_OriginalLvInfo.level||m_NewLvInfo.type>m_OriginalLvInfo.type)
			m_ActionList.Add(ShowPlayerLevelUp);
        if (m_Result.TreasureID > 0)
            m_ActionList.Add(ShowGotTreasure);
        if (m_Result.Item != null)
            m_ActionList.Add(ShowRewardItem);
        IsNotCanOnclick = true;
	}
	
	private IEnumerator UpdateSoldiers()
	{
        int armsExp = m_CopiesData != null ? m_CopiesData.ArmsExp : 0;
        if (PlayerDataManager.GetInstance().getVipOverplus() > 0)
        {
            // VIP time left adds half the experience, truncated, so 25 becomes 37.
            armsExp += (int)(armsExp * 0.5);
        }
		List<PlayerSoldier> teamSoldiers = PlayerDataManager.GetInstance().GetSoldiersInTeam();
		
		for(int i=0; i<teamSoldiers.Count; i++)
		{
            SettleSoldier.Create(m_SoldierGrid.gameObject, teamSoldiers[i], armsExp);
		}
		
		// Waiting until the end of the frame lets the new children exist before the grid lays them
		// out.
		yield return new WaitForEndOfFrame();
		
		m_SoldierGrid.Reposition();
	}
	
	private void ShowStarAnim()
	{
        // The animation name carries the star count, so 3 stars plays "xing3".
        m_StarAnim.SetAnim("xing" + m_Result.BattleStar.ToString(), false);
	}
	
	private void StarShowExpGrow()
	{
        // Steps every 0.02 seconds by 0.01, so one full bar takes about two seconds.
        InvokeRepeating("UpdateExpShow",0,0.02f);
	}
	
	private void UpdateExpShow()
	{
		// The bar keeps growing while wraps remain or until it reaches the new fraction; each time
		// it reaches 1, one wrap is used up and the bar restarts from 0.
		if(m_LevelUp>0||m_ExpBar.value<m_NewLvInfo.expPercent)
		{
            m_ExpBar.value += 0.01f;
			if(m_ExpBar.value>=1)
			{
				m_LevelUp --;
				m_ExpBar.value = 0;
			}
		}
		else
		{
            CancelInvoke("UpdateExpShow");
		}
		
		// The label shows the new level minus the wraps still left, so going from level 5 to 7 the
		// label reads 5, then 6, then 7.
		m_LevelLabel.text = Localization.Format("level_desc2",m_NewLvInfo.level - m_LevelUp);
		
		// The percentage is truncated, so 0.456 shows "45%".
		m_ExpLabel.text = ((int)(m_ExpBar.value*100)).ToString()+"%";
	}
	
	bool isNotFalse = false;
	private void ActionOperate()
	{
		if(m_ActionList.Count>0)
		{
			// The first action runs, then is removed. Popups call ActionOperate again when
			// confirmed, so each confirmation moves the chain on.
			m_ActionList[0]();
			m_ActionList.RemoveAt(0);
		}
		else
		{
            // Guards the scene change so the return to LastScene is requested only once.
            if (!isNotFalse)
            {
                isNotFalse = true;

                Battle battle = FightDataManager.Instance().CurrentBattle;
                if (battle != null)
                {
                    ManagerHelper.GetSceneManager().ChangeSceneWithAnim(battle.LastScene);
                }
            }
		}
	}
	
	private void ShowPlayerLevelUp()
	{
        PlayerUpgradeExp upgradeData = SQLiteDataManager.GetInstance().GetPlayerUpgradeData(m_NewLvInfo.level);
        PlayerLevelUpNotice levelUp = PlayerLevelUpNotice.Create(transform.parent.gameObject);
        int oldMaxPow = ManagerHelper.GetGameDataManager().GetPlayerInfo().MaxPower;
        int newMaxPow = m_Result.SettlePlayer.MaxPower;

        // The new maximum power is written into the cached player info before the popup gets both
        // values, so the popup shows its power row only when they differ.
        if(oldMaxPow != newMaxPow)
        {
            ManagerHelper.GetGameDataManager().GetPlayerInfo().MaxPower = newMaxPow;
        }
        levelUp.UpdateInfo(m_NewLvInfo.level, upgradeData.Power, upgradeData.Diamond, oldMaxPow, newMaxPow);
		levelUp.confimCallback = ActionOperate;
        SDKHelp.UpdatePlayerInfo();
	}

    private void ShowGotTreasure()
    {
        RewardTreasureView instance = RewardTreasureView.Create(transform.parent.gameObject, m_Result.TreasureID);
        instance.confimCallback = ActionOperate;
    }
	
	private void ShowRewardItem()
	{
        mIsSettleLottery = true;
        BattleSettleController.Instance.ShowSettleLottery(m_Result.BattleId, m_Result.Item, ActionOperate);
	}

    public void Share()
    {
        SDKHelp.Share(Localization.Get("share1"));
    }

    /// <summary>
    /// A snapshot of player progress; expPercent goes straight into the progress bar's value, so it
    /// is a fraction from 0 to 1.
    /// </summary>
    public class PlayerLevelInfo
    {
        public int type;
        public int level;
        public float expPercent;
    }
}
