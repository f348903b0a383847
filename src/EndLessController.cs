/*
 * Drives the endless-mode ranking screen. Awake limits the UI camera to the UI layer, registers a
 * net listener for the friend-data reply and a custom listener for battle-count updates, caches
 * the friend ranking and the player's own rank from PlayerDataManager, and writes the countdown
 * label from the server time. Start then fills the player's own row and builds one ranking row per
 * cached entry. Challenging checks the remaining count and sends a friend-data request; the scene
 * moves to battle preparation only when the reply's ErrCode is -1. OnDestroy removes both
 * listeners added in Awake.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using LuaFramework;




public class EndLessController : MonoBehaviour 
{
    public GameObject              EarthScrollView;
    public GameObject              IntroducePanel;
    private List<RankBase>         rankEarth;
    public  UIGrid                 arenaEarthGrid;
    public  GameObject             myIconShow;
    public  GameObject             myRankShow;
    public  GameObject             myScoreShow;
    public  GameObject             myNameShow;
    public  UILabel                countDown;
    private RankBase               m_rankBase;
	public  UILabel				   m_countLabel;
    private List<PVPRankInfoDB>    rankInfoList;
    private string                 selfName = string.Empty;
    private long                   currentTime;
    private EventListener          m_Listener; 
    public GameObject              boxEmpty;

    void Awake()
    {

        // Both masks are bit masks built from the UI layer index, so the main camera draws and
        // takes input only for objects on that layer; this is why each ranking row below copies
        // its parent's layer.
        UICamera.mainCamera.cullingMask = 1 << LayerMask.NameToLayer("UI");
        UICamera.mainCamera.GetComponent<UICamera>().eventReceiverMask = (1 << LayerMask.NameToLayer("UI"));

        // The reply arrives here only after OnClickFightAction sends its request; OnDestroy
        // unregisters by the same route string, so the two strings must stay identical.
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.getFriendData", OnNetFriendListInfo);
        // The returned handle is kept because RemoveEventListener in OnDestroy needs it to remove
        // this listener.
        m_Listener = EventDispatcher.GetInstance().RegisterCustomEventListener(EventDefine.BATTLE_COUNT,OnNetBattleInfo);
        selfName = ManagerHelper.GetGameDataManager().GetPlayerInfo().Id.ToString();
        rankEarth = PlayerDataManager.GetInstance().EndLessFriendRank.Value;
        // m_rankBase holds the object EndLessOwnRank held at this moment; OnNetBattleInfo writes
        // through EndLessOwnRank.Value and then reads m_rankBase, so the label shows the new count
        // when both still refer to the same object.
        m_rankBase = PlayerDataManager.GetInstance().EndLessOwnRank.Value;
        // InitTime, called next, works only from this value, so it must be read first.
        currentTime = PlayerDataManager.GetInstance().GetServerCurrentTime(); 
        InitTime();
        
    }

    void OnDestroy()
    {
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.getFriendData");
        EventDispatcher.GetInstance().RemoveEventListener(m_Listener);
    }
    void Start()
    {
        selfDataInit();
        UpdateEarthScrollView();
    }

    /// <summary>
    /// Turns the server time into a day, hour and minute countdown and writes it to countDown; the
    /// starting values of day_, hour_ and min_ are always replaced before they are used.
    /// </summary>
    private void InitTime()
    {
        int day_ = 6;
        int hour_ = 15;
        int min_ = 54;

        long currentTime_ = currentTime;

        DateTime startTime = new DateTime(1970, 1, 1, 0, 0, 0);
        // One second is 10,000,000 ticks, so currentTime is taken as whole seconds since the Unix
        // epoch, with no time-zone shift applied to the weekday or hour.
        DateTime dt = startTime.AddTicks(currentTime_ * 10000000);

        DayOfWeek dayOfWeek = dt.DayOfWeek;
        int dtHour  = dt.TimeOfDay.Hours;
        int dtMinute = dt.Minute;

        int tempDay = 0;

        // tempDay counts the days forward from dt's weekday to Sunday: Friday gives 2, Sunday
        // gives 0 and Monday gives 6.
        switch (dayOfWeek)
        {
            case DayOfWeek.Friday  : tempDay = 2 ; break;
            case DayOfWeek.Monday  : tempDay = 6 ; break;
            case DayOfWeek.Saturday: tempDay = 1; break;
            case DayOfWeek.Sunday  : tempDay = 0 ; break;
            case DayOfWeek.Thursday: tempDay = 3 ; break;
            case DayOfWeek.Tuesday : tempDay = 5 ; break;
            case DayOfWeek.Wednesday:tempDay = 4 ; break;
        }


        // The reset is at 05:00. After 05:00 the hours run to 05:00 of the next day: at 10:xx that
        // is 29 - 10 - 1 = 18 h plus the minutes. Before 05:00 one more day is added, except on
        // Monday, when the reset is later the same day.
        if (dtHour >= 5)
        {
            day_  = tempDay;
            hour_ = (29 - dtHour) - 1;
        }else
        {
            // Example: Thursday 03:30 gives tempDay 3, so day_ = 4, hour_ = 5 - 3 - 1 = 1 and min_
            // = 30; on Monday before 05:00, (6 + 1) % 7 wraps to 0.
            day_  = (tempDay + 1) % 7;
            hour_ = (5 - dtHour) - 1;
        }

        // Minutes count down to the next full hour, which is why hour_ above subtracts one: 10:20
        // gives 18 h 40 min. At minute 0 the result is 59 rather than 60, so 10:00 shows 18 h 59
        // min.
        if (dtMinute == 0)
        {
            min_ = 59;
        }
        else
        {
            min_ = 60 - dtMinute;
        }

        // D2 pads hour and minute to two digits, so 1 h 5 min shows as 01 and 05; the day count is
        // left unpadded.
        countDown.text = Localization.Format("time_format3", day_, hour_.ToString("D2"), min_.ToString("D2"));

    }



    //根据fightIconType 的值显示对应的图片图标
    private void introduceIconDealWith(int IconType, int i)
    {

    }
    //更新世界排行榜
    private void UpdateEarthScrollView()
    {
        // Each row is parented to the scroll view's Grid child and laid out by
        // arenaEarthGrid.Reposition once all rows exist.
        GameObject parendObj = (EarthScrollView.transform.FindChild("Grid")).gameObject;
        GameObject luaObj = GetLuaBehaviour.LuaInstance.GetGameObject("EndLessRanking");

        for (int i = 0; i < rankEarth.Count; i++)
        {
            // One clone of the EndLessRanking prefab per entry, in list order; nothing here clears
            // earlier rows, so this runs once, from Start.
            GameObject clone = PublicTools.NewGameObject(luaObj, Vector3.zero,parendObj);
            clone.layer = parendObj.gameObject.layer;
            ArenaEveryInfo everyInfo = clone.GetComponent<ArenaEveryInfo>();
            everyInfo.setEndLessEveryInfo(rankEarth[i]);                     
        }
        arenaEarthGrid.Reposition();
        // An empty ranking leaves the grid empty and shows boxEmpty instead.
        boxEmpty.SetActive(rankEarth.Count == 0);
    }
    //自己的数据
    private void selfDataInit()
    {
        // Rank, score, name and remaining count come from the own-rank data cached in Awake; the
        // head image comes from the current player info instead.
        myRankShow.GetComponent<UILabel>().text = m_rankBase.Rank.ToString();
        myScoreShow.GetComponent<UILabel>().text = m_rankBase.Score.ToString();
        myNameShow.GetComponent<UILabel>().text = m_rankBase.Nick;
		m_countLabel.text = m_rankBase.Count.ToString();

        //设置头像
        myIconShow.GetComponent<UITexture>().mainTexture = PublicTools.GetPlayerHeadImage(ManagerHelper.GetGameDataManager().GetPlayerInfo().HeadId);
    }

    private void scoreIconShow(int score)
    {
        if (rankInfoList.Count != 6)        
            return;
        string scoreIconShowName = string.Empty;

        if (score >= rankInfoList[0].MinScore)
        {
            scoreIconShowName = "Arena_Dan1";
        }
        else if (score >= rankInfoList[1].MinScore && score <= rankInfoList[1].MaxScore)
        {
            scoreIconShowName = "Arena_Dan2";
        }
        else if (score >= rankInfoList[2].MinScore && score <= rankInfoList[2].MaxScore)
        {
            scoreIconShowName = "Arena_Dan3";
        }
        else if (score >= rankInfoList[3].MinScore && score <= rankInfoList[3].MaxScore)
        {
            scoreIconShowName = "Arena_Dan4";
        }
        else if (score >= rankInfoList[4].MinScore && score <= rankInfoList[4].MaxScore)
        {
            scoreIconShowName = "Arena_Dan5";

        }
        else if (score >= rankInfoList[5].MinScore && score <= rankInfoList[5].MaxScore)
        {
            scoreIconShowName = "Arena_Dan6";
        }
        myIconShow.GetComponent<UISprite>().spriteName = scoreIconShowName;
    }
	

    //返回按钮
    public void onReturnButtonClick()
    {

        // Clears the battle type before leaving for the PVP instance scene.
        FightDataManager.Instance().SetBattle(NoneFight.Name);
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.InstancePVP);
    }

    //说明界面 关闭按钮
    public void OnClickIntroducePanelCancle()
    {
        IntroducePanel.SetActive(false);
    }

    //说明界面打开按钮
    public void OnClickIntroducePanelOpen()
    {
        IntroducePanel.SetActive(true);
    }
    //挑战好友 按钮
    public void OnClickFightAction()
    {
        // A count of zero or below stops here with a warning; otherwise the reply is handled by
        // OnNetFriendListInfo.
        if (m_rankBase.Count <= 0)
        {
            UIMessageBox.ShowInfoBox("@warn_fight_limit_times");
            return;
        }
        NetManager.CommonDataReq.SendRequestGetFriendInfoData();
    }

    private void OnNetFriendListInfo(EventCustom ev)
    {
        int mark = ev.GetInt("ErrCode");
        // ErrCode -1 marks success; any other value is shown as an error box and the scene stays.
        if (mark != -1)
        {
            UIMessageBox.ShowErrorCodeBox(mark);
            return;
        }
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.BattlePrepare);
    }

    private void OnNetBattleInfo(EventCustom ev)
    {       
        // Both counts are read from SceneShardData and stored on the own-rank data, but only Count
        // is shown; BuyEndlessC is stored without being displayed here.
        int buyCount = SceneShardData.GetInstance().GetInt("BuyCount");
        int count = SceneShardData.GetInstance().GetInt("Count");

        PlayerDataManager.GetInstance().EndLessOwnRank.Value.Count = count;
        PlayerDataManager.GetInstance().EndLessOwnRank.Value.BuyEndlessC = buyCount;
        m_countLabel.text = m_rankBase.Count.ToString();
        
    }
	//加号按钮
	public void OnPlusClick()
	{
		ManagerHelper.GetControlManager().CreateCtrl("Shared","BuyMessageBox",7,ManagerHelper.GetDBDataManager().GetMiscellInfo(34).Value);
	}
}
