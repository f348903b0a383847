/*
 * Runs the level map screen. It picks which map set (type 1, 2 or 3) MapManager shows, switches
 * between sets behind a cloud animation, and routes level clicks into battle setup. Awake wires
 * MapManager's level callback and the server reply routes. Start applies any map type handed over
 * through SceneShardData and builds the map. Clicking a level sets up a gold or normal battle in
 * FightDataManager, then either sends a request or opens a prepare panel. The server replies pick
 * the next scene, and each reply handler shows an error box and stops when ErrCode is not -1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using BehaviorDesigner.Runtime;
using Spine;

public class InstanceScene : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to the instance that woke last.
    /// </summary>
    public static InstanceScene instince;
    public MapManager mapManager;
    public UIGrid friendInfoGrid;
    public GameObject friendStagePanel;
    public GameObject m_closeBut;
    public UILabel m_stageValue;
    public GameObject m_uiChapterRewardPanel;
    public SkeletonAnimation fightButtonAnim;
    public GameObject m_chapteRewardBut;
    public GameObject m_SpecialBut;
    public GameObject m_chapterAnima;

    /// <summary>
    /// Static, so the chosen map type carries over when this scene is loaded again; it starts at 1.
    /// </summary>
    private static int type = 1;
    public UIButton btnType1;
    public UIButton btnType2;
    public UIButton btnType3;

    public SkeletonAnimation saType1;
    public SkeletonAnimation saType2;
    public SkeletonAnimation saType3;
    public SkeletonAnimation saClod;

    public ChapterRewardController chapterReward;
    [HideInInspector]
    public FriendHeadStageInfo friendHelpTemp = null;

    /// <summary>
    /// True while ChangeMap runs; ChangeType ignores requests until it clears.
    /// </summary>
    private bool changing;

    void Awake()
    {
        instince = this;
        // MapManager passes the level id of a clicked level to OnLevelNodeClick.
        mapManager.battleCallback = OnLevelNodeClick;
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.battleHandler.entryCopies", OnNetBattleFightInfo);
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.battleHandler.getGoldCopiesData", OnNetGoldFightInfo);
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.helpFriend", OnNetHelpFriendApply);
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.getFriendData", OnNetFriendListInfo);
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.activityHandler.getChapterReward", OnNetChapterReward);
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.entryFriendRoom", OnNetFriendRoomApply);
        // Awake runs before Start, so this counts stars for the type left from the last visit, not
        // for a type handed in through SceneShardData.
        ResfreshChapter();
        m_SpecialBut.SetActive(PublicTools.IsSystemVisable(ESystemType.BossActive));
    }

    void Start()
    {
        // A value above zero is a one-time request from another scene. It is reset to 0 straight
        // away, so a later return does not apply it again.
        if (SceneShardData.GetInstance().GetInt("SceneInstanceType") > 0)
        {
            type = SceneShardData.GetInstance().GetInt("SceneInstanceType");
            SceneShardData.GetInstance().SetInt("SceneInstanceType", 0);
        }
        Init();
        // The fight button's listener and intro animation are set up only when the special button
        // is shown, which Awake decided.
        if(m_SpecialBut.activeSelf)
        {
            fightButtonAnim.AddCompleteListener(OnFightButtonAnimComplete);
            InitFighButtonAnimState();
        }
        EventDelegate.Add(btnType1.onClick, () => { ChangeType(1); });
        EventDelegate.Add(btnType2.onClick, () => { ChangeType(2); });
        EventDelegate.Add(btnType3.onClick, () => { ChangeType(3); });
        PlayerInfo info = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        // The three type buttons appear only once DupNow is above 15; at exactly 15 they stay
        // hidden and the type can't be changed from here.
        btnType1.gameObject.SetActive(info.DupNow > 15);
        btnType2.gameObject.SetActive(info.DupNow > 15);
        btnType3.gameObject.SetActive(info.DupNow > 15);
        RefreshButton();
    }

    public void ChangeType(int value)
    {
        // Drops clicks while a switch is running, or when the requested type is already shown.
        if (changing || value == type)
            return;

        // Type 3 needs DiffProgress above 20015. At 20015 or below, a warning is shown and the
        // type is left unchanged.
        if (value == 3 && ManagerHelper.GetGameDataManager().GetPlayerInfo().DiffProgress <= 20015)
        {
            UIMessageBox.ShowInfoBox(Localization.Get("BoxTipsNode_StangeWarn"));
            return;
        }
        type = value;
        // The chosen type loops stand and the others play stop once, giving feedback before the
        // map switch starts.
        saType1.SetAnim(type == 1 ? "stand" : "stop", type == 1);
        saType2.SetAnim(type == 2 ? "stand" : "stop", type == 2);
        saType3.SetAnim(type == 3 ? "stand" : "stop", type == 3);
        StartCoroutine(ChangeMap());
    }

    public void RefreshButton()
    {
        saType1.SetAnim(type == 1 ? "stand" : "stop", type == 1);
        saType2.SetAnim(type == 2 ? "stand" : "stop", type == 2);
        saType3.SetAnim(type == 3 ? "stand" : "stop", type == 3);
        // The current type's button is disabled so it can't be picked again; the other two stay
        // clickable.
        btnType1.enabled = !(type == 1);
        btnType2.enabled = !(type == 2);
        btnType3.enabled = !(type == 3);
    }

    /// <summary>
    /// Swaps the map while the cloud hides it. stand1 covers the map, the maps are rebuilt, and
    /// stand2 uncovers them. Only then are the buttons restored and changing cleared.
    /// </summary>
    IEnumerator ChangeMap()
    {
        changing = true;
        saClod.SetAnim("stand1", false);
        // Buttons are disabled one frame after stand1 starts; during that frame, changing already
        // blocks ChangeType.
        yield return new WaitForEndOfFrame();
        btnType1.enabled = false;
        btnType2.enabled = false;
        btnType3.enabled = false;

        while (!saClod.isComplete())
        {
            yield return new WaitForEndOfFrame();
        }
        // The maps are rebuilt only after stand1 has fully played, so the swap itself is not seen.
        mapManager.InitMaps(type);
        saClod.SetAnim("stand2", false);
        while (!saClod.isComplete())
        {
            yield return new WaitForEndOfFrame();
        }
        btnType1.enabled = !(type == 1);
        btnType2.enabled = !(type == 2);
        btnType3.enabled = !(type == 3);
        changing = false;
    }

    void OnDestroy()
    {
        // Listeners are removed by route name, so this list must stay in step with the routes
        // registered in Awake.
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.battleHandler.entryCopies");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.battleHandler.getGoldCopiesData");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.helpFriend");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.getFriendData");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.activityHandler.getChapterReward");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.entryFriendRoom");
    }

    private void Init()
    {
        mapManager.InitMaps(type);
        // Clears any stored battle result whenever the map is built.
        PlayerDataManager.GetInstance().BattleResult.SetValue(null);
    }

    private void InitFighButtonAnimState()
    {
        // Played once; when it completes, OnFightButtonAnimComplete switches the button to the
        // looping stand1.
        fightButtonAnim.SetAnim("fly22", false);
    }

    private void OnNetFriendRoomApply(EventCustom ev)
    {
        int ErrCode = ev.GetInt("ErrCode");
        if (ErrCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(ErrCode);
            return;
        }
        // Sets isNotFriend and makes StageFight the current battle before loading the friend fight
        // scene.
        PlayerDataManager.GetInstance().isNotFriend.SetValue(true);
        FightDataManager.Instance().SetBattle(StageFight.Name);
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.FriendFight);
    }

    private void ResfreshChapter()
    {
        // Checks chapters 1 up to Value - 1 of the chapter misc entry, skipping any listed in
        // GetNormalCopiesChapterData. For example, Value 4 checks chapters 1, 2 and 3.
        for (int i = 0; i < SQLiteDataManager.GetInstance().GetMiscellData((int)ESystemMiscell.Chapter).Value - 1; i++)
        {
            if (PlayerDataManager.GetInstance().GetNormalCopiesChapterData().Contains(i + 1))
                continue;
            int star = PlayerDataManager.GetInstance().GetNormalCopiesTotalStarData(type, i + 1);
            // The animation is shown as soon as one checked chapter has 45 stars for the current
            // type, and hidden otherwise. If every chapter is skipped or the range is empty, its
            // state is left as it was.
            if (star == 45)
            {
                m_chapterAnima.SetActive(true);
                return;
            }
            else
            {
                m_chapterAnima.SetActive(false);
            }
        }
    }

    private void OnNetChapterReward(EventCustom ev)
    {
        // Re-checks one second later. Invoke looks the method up by its name string, so renaming
        // ResfreshChapter means this call no longer finds it.
        Invoke("ResfreshChapter", 1);
    }


    //网路返回是否好友求援。
    private void OnNetHelpFriendApply(EventCustom ev)
    {
        int ErrCode = ev.GetInt("ErrCode");
        if (ErrCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(ErrCode);
            return;
        }

        // Switches the help button to its NoShow child and turns off its collider, so the button
        // takes no further clicks.
        friendHelpTemp.HelpButton.transform.FindChild("NoShow").gameObject.SetActive(true);
        friendHelpTemp.HelpButton.transform.FindChild("Show").gameObject.SetActive(false);
        friendHelpTemp.HelpButton.GetComponent<BoxCollider>().enabled = false;
        PlayerDataManager.GetInstance().SetFriendHelpDate(friendHelpTemp.HelpfriendId);
    }

    private void OnFightButtonAnimComplete(Spine.AnimationState state, int trackIndex, int loopCount)
    {
        // fly22 is the intro from InitFighButtonAnimState and settles into a looping stand1. fly11
        // is started by OnSpecialLevelButton and leads to the InstanceChange scene.
        if (fightButtonAnim.AnimationName.Equals("fly22"))
        {
            fightButtonAnim.SetAnim("stand1", true);
        }
        else if (fightButtonAnim.AnimationName.Equals("fly11"))
        {
            // Resets the event mask to the UI layer alone before leaving, so UI input is enabled
            // when the scene changes.
            UICamera.mainCamera.GetComponent<UICamera>().eventReceiverMask = (1 << LayerMask.NameToLayer("UI"));
            ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.InstanceChange);
        }
    }

    //关闭触发
    public void OnClickCloseBut()
    {
        // Destroy takes effect only at the end of the frame, so childCount does not shrink during
        // the loop and every child is reached.
        for (int i = 0; i < friendInfoGrid.transform.childCount; i++)
        {
            Destroy(friendInfoGrid.transform.GetChild(i).gameObject);
        }
        // Returns the scroll panel to its starting offset and position for the next time the list
        // opens.
        friendInfoGrid.transform.parent.GetComponent<UIPanel>().clipOffset = Vector2.zero;
        friendInfoGrid.transform.parent.localPosition = Vector3.zero;
        friendStagePanel.SetActive(false);
    }

    //章节领取弹出框
    public void OnClickChapterReward()
    {
        m_uiChapterRewardPanel.SetActive(true);
        // Passes the current map type and MapManager's current chapter, so the panel matches what
        // is on screen.
        chapterReward.SetData(type, mapManager.GetCurChapter());
    }

    public void OnSpecialLevelButton()
    {
        if (PublicTools.IsSystemOpenWithBox(ESystemType.BossActive))
        {
            // The scene change waits until this animation completes; see
            // OnFightButtonAnimComplete.
            fightButtonAnim.SetAnim("fly11", false);
        }
    }
    //返回按钮
    public void OnReturnButton()
    {
        NetManager.VersionReq.SendRequestVersionWithScene();
    }

    private void OnNetShowInfo(EventCustom ev)
    {
        int ErrCode = ev.GetInt("ErrCode");
        if (ErrCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(ErrCode);
            return;
        }
        Battle curBattle = FightDataManager.Instance().CurrentBattle;
        if (curBattle != null)
        {
            ManagerHelper.GetSceneManager().ChangeSceneWithAnim(curBattle.LastScene);
        }
    }

    public void OnBossButton()
    {
        TaskSceneJump.GetInstance().JumpScene(ESystemType.BossMode);
    }

    //打开关卡信息列表
    private void OnLevelNodeClick(int levelID)
    {
        // Stores the level id in both SceneShardData and PlayerDataManager before choosing the
        // battle kind.
        SceneShardData.GetInstance().SetInt("BattleId",levelID);
        PlayerDataManager.GetInstance().SetBattleStageID(levelID);
        CopiesDB copies = SQLiteDataManager.GetInstance().GetCopiesDBData(levelID);
        // Gold levels go through GoldFight and a data request, and OnNetGoldFightInfo turns the
        // reply into the gold prepare scene; every other copies type uses NormalFight.
        if (copies.CopiesType == CopiesType.GOLD)
        {
            FightDataManager.Instance().SetBattle(GoldFight.Name);
            // The cast relies on SetBattle having just made a GoldFight the current battle.
            GoldFight byStageFight = (GoldFight)FightDataManager.Instance().CurrentBattle;
            byStageFight.Reset(levelID);
            PropDataManager.Instance().SetData(levelID);
            NetManager.BattleDataReq.SendRequestGoldCopiesData(levelID);
        }
        else
        {
            FightDataManager.Instance().SetBattle(NormalFight.Name);
            NormalFight byNormalFight = (NormalFight)FightDataManager.Instance().CurrentBattle;
            byNormalFight.LevelID = levelID;
            byNormalFight.Reset(levelID);
            // Without the formation system, the fight is requested at once with an empty list and
            // -1. With it, the InstancePrepare panel opens for the level instead.
            if (!PublicTools.IsSystemVisable(ESystemType.IsFormation))
            {
                NetManager.BattleDataReq.SendRequestNormalFight(levelID, new List<int>(),-1);
            }
            else
            {
                ManagerHelper.GetControlManager().CreateCtrl("Instance", "InstancePrepare", levelID);
            }
        }
    }

    public void OnNetGoldFightInfo(EventCustom ev)
    {
        int ErrCode = ev.GetInt("ErrCode");
        if (ErrCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(ErrCode);
            return;
        }
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.GoldFightPrepare);
    }

    public void OnNetBattleFightInfo(EventCustom ev)
    {
        int ErrCode = ev.GetInt("ErrCode");
        if (ErrCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(ErrCode);
            return;
        }
        // Gold and normal battles share this reply, and the current battle's name picks which
        // fight scene loads.
        if (FightDataManager.Instance().CurrentBattle.InstanceName == GoldFight.Name)
        {
            ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.GoldFight);
        }
        else
        {
            ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Fight);
        }
    }

    void OnNetFriendListInfo(EventCustom ev)
    {
        int ErrCode = ev.GetInt("ErrCode");
        if (ErrCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(ErrCode);
            return;
        }
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.BattlePrepare);
    }
}
