/*
 * Drives the arena screen. Awake limits the UI camera to the UI layer and makes this the static
 * instance. It also subscribes to the arena, friend, reward and shop server replies and builds the
 * countdown texts. Start then fills the player's own rank card, the global and friend ranking
 * grids and the season-result popup from PlayerDataManager and the rank tables. Buttons only send
 * requests; the matching handlers treat an ErrCode of -1 as success, show an error box for
 * anything else, and on success fill the record and reward lists or change scene. Record and
 * reward rows pile up in their grids until the close buttons clear them.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaFramework;

public class ArenaController : MonoBehaviour
{

    /// <summary>
    /// Assigned in Awake, so it points at the most recently created arena screen.
    /// </summary>
    public static ArenaController instance = null;

    public GameObject mEarthRankList;
    public GameObject mFriendRankList;
    public GameObject mGradeInfo;
    public UILabel mNameLabel;
    public UISprite mGradeSprite;
    public UILabel mGradeLabel;
    public UILabel mRankLabel;
    public UILabel mScoreLabel;
    public UILabel mCountDown;
    public UILabel mShopTimeLabel;
    /// <summary>
    /// Seconds since the 1970 epoch, read once in Awake from PVPSettleTimes; InitTime turns it into
    /// a date to count down from.
    /// </summary>
    private long currentTime;
    /// <summary>
    /// A remaining duration in seconds from PVPShopTimes, not a timestamp; InitTime shows it as
    /// days, hours and minutes.
    /// </summary>
    private long ShopcurrentTime;
    /// <summary>
    /// Public and never assigned in this class; OnNetPVPOtherPlayer passes whatever it holds to
    /// PlayerDataManager.setRankBase, so it must be filled before the entryFriendRoom reply
    /// arrives.
    /// </summary>
    public RankBase m_RankBaseDataTemp;
    /// <summary>
    /// Cached by InitTime so OnNetShopInfo can hand the same countdown text to the shop control.
    /// </summary>
    private string mStrShopTime = String.Empty;

	public GameObject RecordScrollView;
	public GameObject RewardScrollView;	
	public GameObject	battleRecord;
	public GameObject battleReward;
	public UIGrid recordInfoGrid;
	public UIGrid rewardInfoGrid;

	/// <summary>
	/// Filled from PlayerDataManager when a record or reward reply succeeds; the record list stays
	/// null until then, which UpdateRecordScrollView treats as empty.
	/// </summary>
	private List<ArenaRecordData> m_RankRecord;
	private List<ArenaRewardData> m_RankReward;

    public GameObject m_Openobj;
    public UISprite m_OpenLeftS;
    public UILabel m_OpenLeftL;
    public UISprite m_OpenRightS;
    public UILabel m_OpenRightL;
    public GameObject m_OpenRightObj;
    public UILabel m_DescTop;
	public GameObject boxEmpty;
	public GameObject boxRewardEmpty;

    public ArenaRewardInfo m_RewardTemp;

    /// <summary>
    /// Shown by InitTime when RewardFlag is non-zero, hidden as soon as reward data arrives, and
    /// set again on closing the reward panel from its row count.
    /// </summary>
    public UISprite m_iconNew;

    public GameObject btnShared;


    void Awake()
    {
        // Limits both drawing and NGUI event hit-testing to the UI layer; rows spawned later copy
        // their grid's layer so they fall under the same masks.
        UICamera.mainCamera.cullingMask = 1 << LayerMask.NameToLayer("UI");
        UICamera.mainCamera.GetComponent<UICamera>().eventReceiverMask = 1 << LayerMask.NameToLayer("UI");

        instance = this;
        // Replies are matched by route string, and OnDestroy unregisters by string, so a route
        // renamed here must be renamed there as well.
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.entryFriendRoom", OnNetPVPOtherPlayer);
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.getFriendData", OnNetFriendListInfo);
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.battleHandler.getArenaRecord", OnNetRecordInfo);
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.battleHandler.getArenaRewardData", OnNetRewardInfo);
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.battleHandler.revenge", OnNetRevengeInfo);
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.battleHandler.getReward", OnNetRecRewardInfo);
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.shopHandler.getArenaShopData", OnNetShopInfo);

        // Both values are captured before InitTime, which reads these fields rather than
        // PlayerDataManager.
        currentTime = PlayerDataManager.GetInstance().PVPSettleTimes.Value;
        ShopcurrentTime = PlayerDataManager.GetInstance().PVPShopTimes.Value;
        InitTime();
    }

    void OnDestroy()
    {
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.shopHandler.getArenaShopData");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.entryFriendRoom");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.battleHandler.getReward");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.arenaHandler.realizePlayerInfo");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.getFriendData");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.battleHandler.getArenaRecord");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.battleHandler.revenge");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.battleHandler.getArenaRewardData");
    }
    // Use this for initialization
    void Start()
    {
        // Second run after Awake; the times still come from the fields captured there, so only the
        // rank check and the reward flag can change the result.
        InitTime();
        InitPlayerInfo();
        InitEarthRankList();
        InitFriendRankList();
        InitOpenGradeInfo();

        // The share button appears only when ConfigManager.facebook is true.
        btnShared.SetActive(ConfigManager.facebook);
    }
    /// <summary>
    /// Runs from both Awake and Start. The season countdown targets 05:00 on the coming Monday,
    /// with the timestamp treated as a UTC wall clock.
    /// </summary>
    void InitTime()
    {
        RankBase ownRankBase = PlayerDataManager.GetInstance().OwnPVPRank.Value;
        int day = 6;
        int hour = 15;
        int minute = 54;

        long time_1970 = currentTime;
        DateTime dt_1970 = new DateTime(1970, 1, 1, 0, 0, 0);
        // One second is 10,000,000 ticks, so the stored seconds scale directly to ticks past the
        // epoch built above.
        DateTime dt = dt_1970.AddTicks(time_1970 * 10000000);

        DayOfWeek dayOfWeek = dt.DayOfWeek;
        int hours = dt.TimeOfDay.Hours;
        int minutes = dt.Minute;
        int DayCount = 0;
        // DayOfWeek counts Sunday as 0, so on Sunday this gives 0.
        DayCount = (7 - (int)dayOfWeek) % 7;
        // From 05:00 on, the target is DayCount days ahead, 28 - hours more hours plus the minute
        // remainder; e.g. Saturday 10:30 gives 1 day, 18 hours, 30 minutes.
        if (hours >= 5)
        {
            day = DayCount;
            hour = 29 - hours - 1;
        }
        else 
        {
            // Early on Monday the reset is later the same day.
            day = (DayCount + 1) % 7;
            // e.g. Monday 03:20: DayCount 6 wraps to 0 days, with 1 hour and 40 minutes.
            hour = 5 - hours - 1;
        }
        // At an exact hour this shows 59 rather than 60, so the minute field never reaches 60 and
        // nothing carries into the hour.
        if (minutes == 0)
        {
            minute = 59;
        }
        else
        {
            minute = 60 - minutes;
        }

        mCountDown.text = Localization.Format("time_format3", day, hour, minute);
        // e.g. 90061 seconds gives 1 day, 1 hour, 1 minute.
        TimeSpan ts = TimeSpan.FromSeconds(ShopcurrentTime);
        mStrShopTime = Localization.Format("time_format3", System.Convert.ToString(ts.Days), System.Convert.ToString(ts.Hours), System.Convert.ToString(ts.Minutes));
        mShopTimeLabel.text = mStrShopTime;

        // Grade -1 marks an unranked player; boxEmpty is the same object UpdateRecordScrollView
        // toggles for an empty record list.
        if (ownRankBase.Grade == -1)
        {
            boxEmpty.SetActive(true);
        }

        int tempRewardFlag = PlayerDataManager.GetInstance().RewardFlag.Value;
        if (tempRewardFlag == 0)
        {
            m_iconNew.gameObject.SetActive(false);
        }
        else
        {
            m_iconNew.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Fills the player's own card; the grade sprite and star text come from the rank table row for
    /// the player's grade.
    /// </summary>
    void InitPlayerInfo()
    {
        RankBase ownRankBase = PlayerDataManager.GetInstance().OwnPVPRank.Value;
        PlayerInfo tempInfo = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        // If no player info is loaded, the name label keeps its prefab text.
        if (tempInfo != null)
        {
            mNameLabel.text = tempInfo.Nick;
        }
        mScoreLabel.text = ownRankBase.Score.ToString();

        if (ownRankBase.Grade == -1)
        {
            // Unranked players get a placeholder rank and no grade block.
            mRankLabel.text = "--";
            mGradeInfo.SetActive(false);

        }
        else
        {
            mRankLabel.text = ownRankBase.Rank.ToString();
            PVPRankInfoDB tempInfoDB = ManagerHelper.GetDBDataManager().GetRankInfoByGrade(ownRankBase.Grade);
            if (tempInfoDB != null)
            {

                mGradeSprite.spriteName = "Arena_Dan" + tempInfoDB.Icon % 1000 / 100;
                int tempB = tempInfoDB.Icon % 10;
                mGradeLabel.text = string.Empty;
                for (int i = 0; i < tempB; ++i)
                {
                    mGradeLabel.text += "I";
                }

                PublicTools.UISpriteAdapt(mGradeSprite, 100, 100);
            }

            // Grade 1 hides the background child of the grade block.
            if(ownRankBase.Grade == 1)
            {
                mGradeInfo.transform.FindChild("background").gameObject.SetActive(false);
            }
        }

    }

    /// <summary>
    /// Adds one row per global ranking entry by cloning the EarthRanking prefab fetched through the
    /// Lua behaviour. Both rank tables go to every row so ArenaEveryInfo can map scores and grades
    /// to tier icons.
    /// </summary>
    void InitEarthRankList()
    {
        List<RankBase> tempRankBase = PlayerDataManager.GetInstance().PVPRankDataList.Value;
        List<PVPRankInfoDB> tempInfoDB = ManagerHelper.GetDBDataManager().GetRankInfoList();
        List<PVPRankRewardDB> tempRewardDB = ManagerHelper.GetDBDataManager().GetRankRewardList();
        GameObject tempGridObj = mEarthRankList.gameObject;
        GameObject tempObj = GetLuaBehaviour.LuaInstance.GetGameObject("EarthRanking");
        for (int i = 0; i < tempRankBase.Count; ++i)
        {
            GameObject tempPrefabObj = PublicTools.NewGameObject(tempObj, Vector3.zero, tempGridObj);
            tempPrefabObj.layer = tempGridObj.gameObject.layer;
            tempPrefabObj.GetComponent<ArenaEveryInfo>().setEveryInfo(tempRankBase[i], tempInfoDB, tempRewardDB);
        }
        // Lays out the rows just added, which were all spawned at the origin.
        mEarthRankList.GetComponent<UIGrid>().Reposition();
    }

    /// <summary>
    /// Same as InitEarthRankList, but from FriendRankDataList and the FriendRanking prefab.
    /// </summary>
    void InitFriendRankList()
    {
        List<RankBase> tempRankBase = PlayerDataManager.GetInstance().FriendRankDataList.Value;
        List<PVPRankInfoDB> tempInfoDB = ManagerHelper.GetDBDataManager().GetRankInfoList();
        List<PVPRankRewardDB> tempRewardDB = ManagerHelper.GetDBDataManager().GetRankRewardList();
        GameObject tempGridObj = mFriendRankList.gameObject;
        GameObject tempObj = GetLuaBehaviour.LuaInstance.GetGameObject("FriendRanking");

        for (int i = 0; i < tempRankBase.Count; ++i)
        {
            GameObject tempPrefabObj = PublicTools.NewGameObject(tempObj, Vector3.zero, tempGridObj);
            tempPrefabObj.layer = tempGridObj.gameObject.layer;
            tempPrefabObj.GetComponent<ArenaEveryInfo>().setEveryInfo(tempRankBase[i], tempInfoDB, tempRewardDB);
        }

        mFriendRankList.GetComponent<UIGrid>().Reposition();
    }

    /// <summary>
    /// Fills and shows the season-result popup; State -1 returns at once, leaving m_Openobj
    /// untouched.
    /// </summary>
    void InitOpenGradeInfo()
    {
        RankBase tempRankBase = PlayerDataManager.GetInstance().OwnPVPRank.Value;
        if (tempRankBase.State == -1)
        {
            return;
        }
        
        PVPRankInfoDB tempInfoDB = ManagerHelper.GetDBDataManager().GetRankInfoByGrade(tempRankBase.Grade);
        if(tempInfoDB != null)
        {   
            // Here the star count is Icon % 100 and the sprite number is Icon / 100; e.g. Icon 203
            // gives III and Arena_Dan2.
            int star = tempInfoDB.Icon % 100;
            string tempString = string.Empty;
            for (int i = 0; i < star; ++i)
            {
                tempString += "I";
            }
            m_Openobj.transform.FindChild("RankNode").gameObject.SetActive(true);
			m_Openobj.transform.FindChild("LabelValue").GetComponent<UILabel>().text = tempInfoDB.Name;
            m_Openobj.transform.FindChild("RankNode").FindChild("Label").GetComponent<UILabel>().text = tempString.ToString();
            m_Openobj.transform.FindChild("RankIcon").GetComponent<UISprite>().spriteName = "Arena_Dan" + tempInfoDB.Icon / 100;
            m_Openobj.transform.FindChild("RankIcon").GetComponent<UISprite>().MakePixelPerfect();
        }

		// States 0, 2 and 3 each reveal one child of DescNode along with a matching top text.
		if(tempRankBase.State == 0)
		{
		    Transform descTransform = m_Openobj.transform.FindChild("DescNode");
			descTransform.FindChild("DescDeValue").gameObject.SetActive (true);
			descTransform.gameObject.SetActive(true);
			m_DescTop.text = Localization.Get("Arena_ArenaController_desc_top1");                
		}
		else if (tempRankBase.State == 2)
		{
		    Transform descTransform = m_Openobj.transform.FindChild("DescNode");
			descTransform.FindChild("DescSuValue").gameObject.SetActive (true);
			descTransform.gameObject.SetActive(true);
			m_DescTop.text = Localization.Get("Arena_ArenaController_desc_top2");
		}
		else if (tempRankBase.State == 3)
		{
		    Transform descTransform = m_Openobj.transform.FindChild("DescNode");
			descTransform.FindChild("DescFaValue").gameObject.SetActive (true);
			descTransform.gameObject.SetActive(true);
			m_DescTop.text = Localization.Get("Arena_ArenaController_desc_top3");
		}
		else if (tempRankBase.State == 1)
		{
			// State 1 reuses the same top text as State 2, then shows rewards instead of a
			// description.
			m_DescTop.text = Localization.Get("Arena_ArenaController_desc_top2");
			// Only item types 2 and 14 are shown, in the left and right slots; other types are
			// ignored, and a later reward of the same type overwrites an earlier one.
			for (int i = 0; i < tempRankBase.Reward.Count;++i )
			{
				if(tempRankBase.Reward[i].ItemType == 2)
				{
					m_OpenLeftS.spriteName = "MailReward_2";
					m_OpenLeftL.text = tempRankBase.Reward[i].ItemNum.ToString();
					m_OpenLeftS.SetDimensions (40, 40);
				}
				else if (tempRankBase.Reward[i].ItemType == 14)
				{
					m_OpenRightS.spriteName = "Arena_jingjidian_icon";
					m_OpenRightL.text = tempRankBase.Reward[i].ItemNum.ToString();
				}
			}
			// With a single reward the right slot is hidden, whichever slot that reward filled.
			if(tempRankBase.Reward.Count == 1)
			{
				m_OpenRightObj.SetActive(false);
			}
			m_Openobj.transform.FindChild("RewardObj").gameObject.SetActive(true);
		}
		// Reached for every State other than -1, including values that match no branch above.
		m_Openobj.SetActive(true);
    }


	/// <summary>
	/// The records are read from PlayerDataManager, not from the event.
	/// </summary>
	void OnNetRecordInfo(EventCustom ev)
	{
        int errCode = ev.GetInt("ErrCode");

        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }

        m_RankRecord = PlayerDataManager.GetInstance().PVPRecordList.Value;

        // Sorts in place by Time, newest first, on the list PlayerDataManager returned.
        m_RankRecord.Sort((ArenaRecordData x, ArenaRecordData y) =>
        {
            return y.Time - x.Time;
        });
        
        // Rows are appended to whatever the grid already holds; OnClickCloseRecord is what clears
        // them.
        UpdateRecordScrollView();
		battleRecord.SetActive (true);
	}

	void OnNetRewardInfo(EventCustom ev)
	{
        int errCode = ev.GetInt("ErrCode");

        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }

        // Hides the new-reward marker as soon as reward data arrives.
        m_iconNew.gameObject.SetActive(false);
        m_RankReward = PlayerDataManager.GetInstance().PVPRewardList.Value;
		battleReward.SetActive (true);
		UpdateRewardScrollView ();

		// The empty placeholder is shown only for a zero-length list.
		boxRewardEmpty.SetActive(m_RankReward.Count == 0);
	}

	void OnNetRevengeInfo(EventCustom ev)
	{
        int errCode = ev.GetInt("ErrCode");

        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }

        // Sets the next battle to PVPFight and then requests friend data; OnNetFriendListInfo
        // moves to BattlePrepare when a getFriendData reply succeeds.
        FightDataManager.Instance().SetBattle(PVPFight.Name);
		NetManager.CommonDataReq.SendRequestGetFriendInfoData();
	}

	void OnNetRecRewardInfo(EventCustom ev)
	{
        int errCode = ev.GetInt("ErrCode");

        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }

        // Only re-lays out the reward grid; no rows are rebuilt here.
        rewardInfoGrid.Reposition();
	}

	void OnNetPVPOtherPlayer(EventCustom ev)
	{
        int errCode = ev.GetInt("ErrCode");

        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }

        // Stored before the scene change so the value is already in PlayerDataManager when
        // FriendFight loads.
        PlayerDataManager.GetInstance().setRankBase(m_RankBaseDataTemp);
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(new object[]{GameScene.FriendFight});
    }

    void OnNetFriendRoomApply(EventCustom ev)
    {
        int errCode = ev.GetInt("ErrCode");

        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }
    }

    void OnNetFriendListInfo(EventCustom ev)
    {
        int errCode = ev.GetInt("ErrCode");

        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(new object[]{GameScene.BattlePrepare});
    }

    void OnNetShopInfo(EventCustom ev)
    {
        int errCode = ev.GetInt("ErrCode");

        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }
        // Opens the shop control and passes it the countdown text cached by InitTime.
        ManagerHelper.GetControlManager().CreateCtrl(new object[]{"Arena","ArenaShop",mStrShopTime});
    }

    public void CloseOpenDescPanel()
    {
        m_Openobj.SetActive(false);
    }

    /// <summary>
    /// Appends one ArenaBattleInfo row per record; a null or empty list shows boxEmpty instead.
    /// </summary>
    void UpdateRecordScrollView()
    {
        Debug.Log("UpdateRecordScrollView");
        if (m_RankRecord != null)
        {
            GameObject tempGridObj = RecordScrollView.transform.FindChild("Grid").gameObject;
            GameObject tempObj = GetLuaBehaviour.LuaInstance.GetGameObject("ArenaBattleInfo");

            for (int i = 0; i < m_RankRecord.Count; ++i)
            {
                Debug.Log("UpdateRecordScrollView==" + i);
                GameObject tempPrefabObj = PublicTools.NewGameObject(tempObj, Vector3.zero, tempGridObj);
                tempPrefabObj.layer = tempGridObj.gameObject.layer;
                tempPrefabObj.GetComponent<ArenaRecordInfo>().setEveryInfo(m_RankRecord[i]);
            }
            
            recordInfoGrid.Reposition();
        }
		boxEmpty.SetActive(m_RankRecord == null || m_RankRecord.Count == 0);
    }



	/// <summary>
	/// Counterpart for rewards; its empty placeholder is set by OnNetRewardInfo.
	/// </summary>
	void UpdateRewardScrollView()
	{
		Debug.Log("UpdateRewardScrollView");
		if (m_RankReward != null)
		{
			GameObject tempGridObj = RewardScrollView.transform.FindChild("Grid").gameObject;
			GameObject tempObj = GetLuaBehaviour.LuaInstance.GetGameObject("ArenaReward");
			
			for (int i = 0; i < m_RankReward.Count; ++i)
			{
				Debug.Log("UpdateRecordScrollView==" + i);
				GameObject tempPrefabObj = PublicTools.NewGameObject(tempObj, Vector3.zero, tempGridObj);
                tempPrefabObj.layer = tempGridObj.gameObject.layer;
                tempPrefabObj.GetComponent<ArenaRewardInfo>().setEveryInfo(m_RankReward[i]);
			}
			rewardInfoGrid.Reposition();
		}

	}


    /// <summary>
    /// Sends the request only; the panel opens in OnNetRecordInfo when the reply succeeds.
    /// </summary>
    public void OnClickRecordButton()
    {
		NetManager.PVPDataReq.SendRequestPvpRecord();
    }

    public void OnClickRewardButton()
    {
        NetManager.PVPDataReq.SendRequestPvpReward();
    }

    public void OnClickShopButton()
    {
        // The shop opens only from OnNetShopInfo once the reply succeeds.
        NetManager.PVPDataReq.SendRequestPvpShop(0);
    }

    public void OnClickIntroduceButton()
    {
        ManagerHelper.GetControlManager().CreateCtrl(new object[]{"Arena", "ArenaIntroduce"});
    }

    public void OnClickCloseRecord()
    {
        // Clearing here stops the next OnNetRecordInfo from adding a second copy of every row.
        Util.ClearChild(recordInfoGrid.transform);
		battleRecord.SetActive (false);
    }

    public void OnClickCloseReward()
    {
        // The marker reflects whether rows were still in the grid at close time, checked before
        // they are cleared below.
        if(rewardInfoGrid.transform.childCount == 0)
        {
            m_iconNew.gameObject.SetActive(false);
        }
        else
        {
            m_iconNew.gameObject.SetActive(true);
        }
        Util.ClearChild(rewardInfoGrid.transform);
        battleReward.SetActive(false);
    }

    public void Share()
    {
        SDKHelp.Share(Localization.Get("share3"));
    }
    
}
