// The PvE campaign around the battle: the chapter map with its difficulty
// tabs and stage nodes, chapter star rewards, starting a campaign or gold-vault stage, the battle
// mode registry, the pre-battle support picker, the pause menu, the pack offers, the end of a battle
// with its settlement, and the result screens. Screens are opened as the game opens them (the scene
// change, on the shipped layouts), their buttons tapped, their requests answered by the game-server
// stand-in over TCP, and the Lua boxes they open read back from the shipped CtrlManager.
using System;
using System.Collections.Generic;
using Fight;
using LuaFramework;
using LuaFramework.Manager;
using UnityEngine;
using Xunit;
using static TestWorld;

public class CampaignJobsTests : ScreenJobsTests
{
    // The shipped data: normal stages 1-3 form chapter 1 (2 is the gold vault), 4-6 chapter 2, and
    // so on up to 13-15 in chapter 5; the hard stages 20001-20015 mirror them. The boss event (12) opens at level 12, formation (16) at
    // level 3, the lose screen's retry through the support picker (17) at level 5; the player is
    // level 10.

    public CampaignJobsTests()
    {
        // A player who has reached normal stage 3 with 3 stars on stage 1, with empty teams.
        PlayerInfo player = _gameData.GetPlayerInfo();
        player.DupNow = 3;
        player.DiffProgress = 0;
        player.ATeamList = new List<int> { -1, -1, -1, -1, -1 };
        player.BTeamList = new List<int> { -1, -1, -1, -1, -1 };
        PlayerDataManager.GetInstance().SetPlayerCopiesData(new PlayerCopiesData
        {
            chapter = new List<int>(),
            specialInfo = new List<SpecialInfoData>(),
            star = new List<NormalCopiesData> { new NormalCopiesData { copiesId = 1, star = 3 } },
        });
    }

    // ----------------------------------------------------------------------------------------
    // helpers

    private int Count(string route)
    {
        return _server.Received.FindAll(m => m.Route == route).Count;
    }

    // ----------------------------------------------------------------------------------------
    // the campaign map

    /// <summary>
    /// The campaign scene on difficulty tab type, opened as the lobby opens it, started.
    /// </summary>
    private InstanceScene OpenCampaign(int type = 1)
    {
        SceneShardData.GetInstance().SetInt("SceneInstanceType", type);
        _scenes.ChangeScene(GameScene.Instance);
        InstanceScene scene = _scenes.SceneRoot.GetComponent<InstanceScene>();
        EngineLoop.Step();
        NoErrors(_errors);
        return scene;
    }

    private static LevelNode Node(InstanceScene scene, int chapter, int levelId)
    {
        foreach (ChapterMap map in scene.mapManager.mapView.GetComponentsInChildren<ChapterMap>(true))
        {
            if (map.chapter == chapter)
            {
                return map.levelNodeRoot.Find("Level" + levelId).GetComponent<LevelNode>();
            }
        }
        return null;
    }

    // ----------------------------------------------------------------------------------------
    // campaign map

    [Fact]
    public void CampaignMap_ShowsChaptersAroundTheCurrentStage_LocksAndStars_HardTabSwapsTheMaps()
    {
        // The friend list (as its reply sets it): a friend has reached stage 3.
        PlayerDataManager.GetInstance().SetFriendDate(new List<Friend> { new Friend { playerId = 11, headId = 1, dupNow = 3 } });
        InstanceScene scene = OpenCampaign();

        // Chapters 1 and 2 are loaded; chapter 2 lies under the cloud, chapter 1 is open.
        ChapterMap[] maps = scene.mapManager.mapView.GetComponentsInChildren<ChapterMap>(true);
        Assert.Equal(2, maps.Length);
        LevelNode stage1 = Node(scene, 1, 1);
        LevelNode stage3 = Node(scene, 1, 3);
        LevelNode stage4 = Node(scene, 2, 4);
        Assert.False(stage1.GetComponentInParent<ChapterMap>().cloudMask.activeSelf);
        Assert.True(stage4.GetComponentInParent<ChapterMap>().cloudMask.activeSelf);
        Assert.Equal(1136f, stage4.GetComponentInParent<ChapterMap>().transform.localPosition.x);

        // Stage 1: three stars, its number, the normal background; stage 3 (the current one) is
        // open; stage 4 is locked.
        Assert.Equal("1", stage1.levelLabel.text);
        Assert.Equal(3, CountActive(stage1.starGrid.transform));
        Assert.Equal(0, CountActive(stage3.starGrid.transform));
        Assert.Equal("Instance_Checkpoint_1", stage1.background.spriteName);
        Assert.True(stage3.unlockState);
        Assert.False(stage4.unlockState);
        Assert.False(stage4.levelButton.GetComponent<BoxCollider>().enabled);
        // The gold vault keeps its own button look.
        Assert.Equal("Instance_Checkpoint_7", Node(scene, 1, 2).levelButton.normalSprite);
        // The current stage plays the jump effect over its node, whose button turns see-through.
        LevelUnlockAnim jump = stage3.GetComponentInChildren<LevelUnlockAnim>();
        Assert.NotNull(jump);
        Assert.Equal("active1_1", jump.breakAnim.AnimationName);
        Assert.Equal(0f, stage3.levelButton.defaultColor.a);
        Assert.Equal(1, scene.mapManager.GetCurChapter());

        // The friend's head on stage 3; asking for help sends the request, the reply marks it used.
        FriendHeadDeal heads = stage3.GetComponentInChildren<FriendHeadDeal>();
        Assert.Equal(1, CountActive(heads.transform));
        Answer(_server, "connector.friendHandler.helpFriend", "[]");
        Tap(heads.m_Heads[0].HelpButton);
        Assert.Contains("\"FRIENDID\":11", Sent(_server, "connector.friendHandler.helpFriend"));
        Assert.True(RunFramesUntil(() => heads.m_Heads[0].HelpButton.transform.Find("NoShow").gameObject.activeSelf));

        // The hard tab needs DiffProgress past 20015 only for tab 3: tab 3 is refused with a message.
        scene.ChangeType(3);
        Assert.Equal("BoxTipsNode_StangeWarn", CtrlArg("MessageBox", 1));
        // Tab 2: behind the cloud the hard maps replace the normal ones; hard stage 20001 is reached.
        _gameData.GetPlayerInfo().DiffProgress = 20001;
        scene.ChangeType(2);
        Assert.True(EngineLoop.RunUntil(() => Node(scene, 1, 1) != null && Node(scene, 1, 1).GetCopiesId() == 20001, 300));
        Assert.Equal("Instance_checkpoint_kunnan", Node(scene, 1, 1).background.spriteName);
        Assert.Equal("Instance_kunnana_mengban", Node(scene, 1, 1).GetComponentInParent<ChapterMap>().spModeMask.spriteName);
        // Only the first hard stage is open.
        Assert.True(Node(scene, 1, 1).unlockState);
        Assert.False(Node(scene, 1, 3).unlockState);
        // A hard stage waits for its normal chapter to be cleared (the player is still in chapter 1).
        Tap(Node(scene, 1, 1).levelButton.gameObject);
        Assert.StartsWith("SystemHelper_tips1", (string)CtrlArg("MessageBox", 1));
        Assert.Equal(NoneFight.Name, FightDataManager.Instance().CurrentBattle.InstanceName);
        NoErrors(_errors);
    }

    [Fact]
    public void EveryNormalStageWon_TheProgressPastTheTableKeepsTheLastChaptersOpen()
    {
        _gameData.GetPlayerInfo().DupNow = 16;
        InstanceScene scene = OpenCampaign();
        Assert.False(Node(scene, 4, 10).GetComponentInParent<ChapterMap>().cloudMask.activeSelf);
        Assert.False(Node(scene, 5, 15).GetComponentInParent<ChapterMap>().cloudMask.activeSelf);
        Assert.True(Node(scene, 5, 15).unlockState);
    }

    [Fact]
    public void FifteenNormalStagesWon_OpenTheDifficultyTabs_AHardStageWaitsForItsNormalChapter()
    {
        PlayerInfo player = _gameData.GetPlayerInfo();
        player.DupNow = 13;
        player.DiffProgress = 20013;
        InstanceScene scene = OpenCampaign(2);
        Assert.False(scene.btnType2.gameObject.activeSelf);
        LevelNode hard = Node(scene, 5, 13);
        Assert.Equal(20013, hard.GetCopiesId());
        // Normal chapter 5 is not cleared yet: a hint, no prepare box.
        Tap(hard.levelButton.gameObject);
        Assert.StartsWith("SystemHelper_tips1", (string)CtrlArg("MessageBox", 1));

        player.DupNow = 16;
        scene = OpenCampaign(2);
        Assert.True(scene.btnType2.gameObject.activeSelf);
        Tap(Node(scene, 5, 13).levelButton.gameObject);
        Assert.Equal(20013, Convert.ToInt32(CtrlArg("InstancePrepare", 1)));
        NoErrors(_errors);
    }

    // ----------------------------------------------------------------------------------------
    // start a campaign or gold-vault battle

    private const string EntryReply = @"{""battleId"":77,""keyId"":3,""skillUseNum"":0,""power"":{""type"":0,""num"":24},
        ""friendSoldier"":[],""monster"":{""Monster1"":""-1"",""Monster2"":""-1"",""Monster3"":""-1""}}";

    [Fact]
    public void StageClick_OpensThePrepareBox_GoldVaultFetchesItsData_WithoutFormationTheStageIsEntered()
    {
        InstanceScene scene = OpenCampaign();

        // Formation is open (level 10): a normal stage becomes the current battle and opens the Lua
        // prepare box.
        Tap(Node(scene, 1, 1).levelButton.gameObject);
        Battle battle = FightDataManager.Instance().CurrentBattle;
        Assert.Equal(NormalFight.Name, battle.InstanceName);
        Assert.Equal(1, battle.LevelID);
        Assert.Equal(6, battle.Cost);
        Assert.Equal(1, PlayerDataManager.GetInstance().GetBattleStageID());
        Assert.Equal(1, Convert.ToInt32(CtrlArg("InstancePrepare", 1)));

        // The gold vault asks for its records, then opens its prepare scene.
        Answer(_server, "connector.battleHandler.getGoldCopiesData", @"{""BattleCount"":2,""GoldRecord"":800,""DiamondRecord"":5}");
        Tap(Node(scene, 1, 2).levelButton.gameObject);
        Assert.Contains("\"COPIESID\":2", Sent(_server, "connector.battleHandler.getGoldCopiesData"));
        WaitForScene(GameScene.GoldFightPrepare, _errors);
        Assert.Equal(GoldFight.Name, FightDataManager.Instance().CurrentBattle.InstanceName);
        Assert.Equal(2, PropDataManager.Instance().CopiesId);
        Assert.Equal(800, _gameData.GetGoldCopiesData().GoldRecord);

        // Below the formation level the stage is entered at once, with no props and no helper; the
        // reply sets the stamina and the battle up and opens the battle scene.
        _gameData.GetPlayerInfo().Level = 2;
        scene = OpenCampaign();
        Answer(_server, "connector.battleHandler.entryCopies", EntryReply);
        Tap(Node(scene, 1, 3).levelButton.gameObject);
        string entry = Sent(_server, "connector.battleHandler.entryCopies");
        Assert.Contains("\"COPIESID\":3", entry);
        Assert.Contains("\"PROPS\":[]", entry);
        Assert.Contains("\"FRIEND\":-1", entry);
        WaitForScene(GameScene.Fight, _errors);
        Assert.Equal(24, _gameData.GetPlayerInfo().CurPower);
        Assert.Equal(3, FightData.GetInstance().FightInfo.BattleId);
        Assert.Equal(NormalFight.Name, FightData.GetInstance().FightInfo.BattleType);
        NoErrors(_errors);
    }

    private static int CountActive(Transform parent)
    {
        int n = 0;
        for (int i = 0; i < parent.childCount; i++)
        {
            n += parent.GetChild(i).gameObject.activeSelf ? 1 : 0;
        }
        return n;
    }

    // ----------------------------------------------------------------------------------------
    // chapter star rewards

    [Fact]
    public void ChapterChest_ShowsTheChaptersStars_ClaimSendsTheChestAndAddsItsItems()
    {
        InstanceScene scene = OpenCampaign();
        Tap("ChapterRewardButton");
        Assert.True(scene.m_uiChapterRewardPanel.activeSelf);
        Assert.Equal("3", scene.chapterReward.m_StarLabel.text);

        // A chest is named after its reward id.
        Answer(_server, "connector.activityHandler.getChapterReward", @"[{""Type"":2,""KeyId"":0,""Num"":20,""BackId"":-1}]");
        Tap("ChapterRewardPanel/101");
        Assert.Contains("\"KEYID\":101", Sent(_server, "connector.activityHandler.getChapterReward"));
        Assert.True(RunFramesUntil(() => _gameData.GetPlayerInfo().Diamond == 70));
        WaitForCtrl("RewardBox");
        NoErrors(_errors);
    }

    // ----------------------------------------------------------------------------------------
    // battle-mode registry

    [Fact]
    public void ModeRegistry_IsFilledForTheGame_EachModeKnowsItsReturnSceneCostAndRequests()
    {
        // The registry is ready without a caller filling it; an unknown mode keeps the current one.
        FightDataManager.Instance().SetBattle(GoldFight.Name);
        Battle gold = FightDataManager.Instance().CurrentBattle;
        Assert.Equal(GoldFight.Name, gold.InstanceName);
        FightDataManager.Instance().SetBattle("NoSuchFight");
        Assert.Same(gold, FightDataManager.Instance().CurrentBattle);
        Assert.Equal(GameScene.Instance, FightDataManager.Instance().GetBattle(NormalFight.Name).LastScene);
        Assert.Equal(GameScene.SpecialLevel, FightDataManager.Instance().GetBattle(SpecialFight.Name).LastScene);
        Assert.Equal(GameScene.Lobby, FightDataManager.Instance().GetBattle(NoneFight.Name).LastScene);
        Assert.Equal(1, FightDataManager.Instance().GetBattle(NoFriend.Name).Cost);

        // The gold vault: its cost from its stage row, its entry, and a settlement that reports the
        // gold and diamonds picked up.
        FightDataManager.Instance().SetBattle(GoldFight.Name);
        gold.Reset(2);
        Assert.Equal(6, gold.Cost);
        gold.LevelID = 2;
        gold.PropSkills = new List<int> { 1 };
        gold.SupportPlayerID = 11;
        gold.SendRequest();
        string entry = Sent(_server, "connector.battleHandler.entryCopies");
        Assert.Contains("\"COPIESID\":2", entry);
        Assert.Contains("\"PROPS\":[1]", entry);
        Assert.Contains("\"FRIEND\":11", entry);
        FightData.GetInstance().Gold = 300;
        FightData.GetInstance().Diamond = 4;
        FightData.GetInstance().CityWallHPL = 420f;
        gold.SendSettleRequest(2, -1, true, new List<int> { 1 }, new List<int>());
        string settle = Sent(_server, "connector.battleHandler.settlement");
        Assert.Contains("\"GOLD\":300", settle);
        Assert.Contains("\"DIAMOND\":4", settle);
        Assert.Contains("\"CITYHP\":420", settle);

        // A campaign stage reports none.
        int sent = Count("connector.battleHandler.settlement");
        FightDataManager.Instance().GetBattle(NormalFight.Name).SendSettleRequest(1, -1, false, new List<int>(), new List<int>());
        settle = Sent(_server, "connector.battleHandler.settlement", sent);
        Assert.Contains("\"ISWIN\":0", settle);
        Assert.Contains("\"GOLD\":0", settle);
    }

    // ----------------------------------------------------------------------------------------
    // pre-battle support selection

    /// <summary>
    /// The support picker of the battle preparation, reached from the current mode's screen after
    /// the friend list came back.
    /// </summary>
    private SupportSelectController OpenSupportPicker(string friends)
    {
        Answer(_server, "connector.friendHandler.getFriendData", friends);
        NetManager.CommonDataReq.SendRequestGetFriendInfoData();
        WaitForScene(GameScene.BattlePrepare, _errors);
        EngineLoop.Run(2);
        NoErrors(_errors);
        return _scenes.SceneRoot.GetComponent<SupportSelectController>();
    }

    [Fact]
    public void SupportPicker_ListsFriendsByLevel_SelectingOneClearsTheOther_MercenaryWarnsOnGold()
    {
        InstanceScene scene = OpenCampaign();
        Tap(Node(scene, 1, 1).levelButton.gameObject);
        SupportSelectController picker = OpenSupportPicker(@"[
            {""playerId"":11,""nick"":""ann"",""level"":20,""headId"":1},
            {""playerId"":12,""nick"":""bob"",""level"":30,""headId"":1}]");

        // A campaign stage: its return button and its stamina cost.
        Assert.True(picker.transform.Find("ReturnButton").gameObject.activeSelf);
        Assert.False(picker.transform.Find("ReturnPVP").gameObject.activeSelf);
        Assert.Equal("x 6", picker.m_powShow.text);
        Assert.True(picker.friendNode.activeSelf);
        Assert.False(picker.mercenaryNode.activeSelf);

        // After the tip box, the friends by level, highest first.
        Transform grid = picker.friendGrid.transform;
        Assert.Equal(3, grid.childCount);
        FriendSupportBox first = grid.GetChild(1).GetComponent<FriendSupportBox>();
        FriendSupportBox second = grid.GetChild(2).GetComponent<FriendSupportBox>();
        Assert.Equal("bob", first.nameLabel.text);
        Assert.Equal("Lv.30", first.levelLabel.text);

        // Selecting one clears the other (the start, through the scene's Lua: CampaignWalkTests).
        Tap(first.gameObject);
        Tap(second.gameObject);
        Assert.False(first.GetSelectState());
        Assert.True(second.light.gameObject.activeSelf);
        Assert.Equal("Instance_diban_2", second.background.spriteName);

        // Switching shows the mercenaries; a mercenary dearer than the player's gold only warns.
        Tap("Switch");
        Assert.True(picker.mercenaryNode.activeSelf);
        Assert.True(picker.mercenaryTag.gameObject.activeSelf);
        MercenarySupportBox hired = MercenarySupportBox.Create(picker.mercenaryGrid.gameObject,
            new SupportPlayer { type = SupportType.Mercenary, playerID = 20001, nickName = "merc", level = 40, cost = 5000, surplusTime = 135 });
        Assert.Equal("2", hired.surplusHour.text);
        Assert.Equal("15", hired.surplusMin.text);
        Tap(hired.gameObject);
        Assert.True(hired.GetSelectState());
        Assert.StartsWith("warn_money", (string)CtrlArg("MessageBox", 1));
        Assert.Equal(1000, _gameData.GetPlayerInfo().Gold);

        NoErrors(_errors);

        // The arena's return button goes back to the arena.
        picker.OnReturnPVPClick();
        WaitForScene(GameScene.Arena, _errors);
    }

    // ----------------------------------------------------------------------------------------
    // pause menu

    /// <summary>
    /// A battle of the mode entered as its screen enters it (the entry on route answered, which
    /// sets the battle up), then its scene opened and started on the given random seed; gives the
    /// scene's screen.
    /// </summary>
    private Transform EnterBattle(string mode, int keyId, string route, string scene, int seed = 0)
    {
        FightDataManager.Instance().SetBattle(mode);
        Battle battle = FightDataManager.Instance().CurrentBattle;
        battle.Reset(keyId);
        battle.LevelID = keyId;
        Answer(_server, route, EntryReply.Replace("\"keyId\":3", "\"keyId\":" + keyId));
        battle.SendRequest();
        Assert.True(RunFramesUntil(() => FightData.GetInstance().LocalPlayer != null));
        _scenes.ChangeScene(scene);
        UnityEngine.Random.InitState(seed);
        EngineLoop.Step();
        return _scenes.SceneRoot.transform;
    }

    [Fact]
    public void Pause_FreezesTime_ContinueResumes_NoPauseDuringAGuide_RestartAndExitLeaveTheBattle()
    {
        Pause pause = EnterBattle(NormalFight.Name, 1, "connector.battleHandler.entryCopies", GameScene.Fight)
            .Find("BattleUI/Pause").GetComponent<Pause>();

        Tap(pause.gameObject);
        Assert.True(pause.m_pauseMenu.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(FightData.GetInstance().IsPause);
        Tap(pause.m_btnContinue);
        Assert.False(pause.m_pauseMenu.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(FightData.GetInstance().IsPause);

        // While a guide step runs, neither the button nor losing focus pauses; otherwise losing
        // focus does.
        GuideHelpManager.GetInstance().currentId = 5;
        Tap(pause.gameObject);
        EngineLoop.SendApplicationFocus(false);
        Assert.Equal(1f, Time.timeScale);
        GuideHelpManager.GetInstance().currentId = 0;
        EngineLoop.SendApplicationFocus(false);
        Assert.Equal(0f, Time.timeScale);
        NoErrors(_errors);

        // Restart: time runs again and the mode's screen (the campaign map) opens.
        Tap(pause.m_btnRestart);
        Assert.Equal(1f, Time.timeScale);
        WaitForScene(GameScene.Instance, _errors);

        // Exit: no mode is current, the data versions are fetched and the lobby opens.
        pause = EnterBattle(NormalFight.Name, 1, "connector.battleHandler.entryCopies", GameScene.Fight)
            .Find("BattleUI/Pause").GetComponent<Pause>();
        Tap(pause.gameObject);
        Answer(_server, "connector.playerHandler.getDataVersion", "{}");
        Tap(pause.m_btnExit);
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(NoneFight.Name, FightDataManager.Instance().CurrentBattle.InstanceName);
        Assert.Contains("\"GUID\":\"guid-7\"", Sent(_server, "connector.playerHandler.getDataVersion"));
        WaitForScene(GameScene.Lobby, _errors);
    }

    // ----------------------------------------------------------------------------------------
    // end of battle and settlement

    [Fact]
    public void BattleEnd_WinAnimationThenSettlement_ReplyUsesUpThePropsAndOpensTheResult()
    {
        // The gold vault stage was entered with prop skill 2 (type 2, two in stock).
        _gameData.GetPlayerInfo().PropSk2 = 2;
        FightDataManager.Instance().GetBattle(GoldFight.Name).PropSkills.Add(2);
        Transform scene = EnterBattle(GoldFight.Name, 2, "connector.battleHandler.entryCopies", GameScene.GoldFight);
        Assert.Contains("\"PROPS\":[2]", Sent(_server, "connector.battleHandler.entryCopies"));

        // The result layer of the battle scene.
        Win win = scene.Find("Win").GetComponent<Win>();
        Assert.False(win.m_Wintext.activeSelf);

        // The battle used the prop once, picked up gold and diamonds, and kept 420 wall HP.
        FightData.GetInstance().UseSkillList.Add(2);
        FightData.GetInstance().Gold = 300;
        FightData.GetInstance().Diamond = 4;
        FightData.GetInstance().CityWallHPL = 420f;
        FightData.GetInstance().m_isLeftWin = true;
        Answer(_server, "connector.battleHandler.settlement", @"{""BattleId"":2,""IsWin"":1,""Star"":2,
            ""SettleData"":{""Reward"":[{""Type"":3,""KeyId"":0,""Num"":500}],""Soldiers"":[]}}");
        win.BattleSettle(true);
        Assert.True(win.m_Background.activeSelf);
        Assert.Equal("win1", win.m_Wintext.GetComponent<SkeletonAnimation>().AnimationName);
        EngineLoop.Step();
        Assert.Equal(0, Count("connector.battleHandler.settlement"));

        // When the animation has played, the settlement reports the battle.
        string settle = Sent(_server, "connector.battleHandler.settlement");
        Assert.Contains("\"BATTLEID\":2", settle);
        Assert.Contains("\"ISWIN\":1", settle);
        Assert.Contains("\"CITYHP\":420", settle);
        Assert.Contains("\"PROPS\":[2]", settle);
        Assert.Contains("\"GOLD\":300", settle);
        Assert.Contains("\"DIAMOND\":4", settle);
        NoErrors(_errors);

        // The reply: the used prop leaves the stock, the pick-ups are cleared, the result screen opens.
        WaitForScene(GameScene.BattleSettle, _errors);
        Assert.Equal(1, _gameData.GetPlayerInfo().PropSk2);
        Assert.Equal(0, FightData.GetInstance().Gold);
        Assert.Equal(2, PlayerDataManager.GetInstance().BattleResult.Value.BattleStar);
    }

    // ----------------------------------------------------------------------------------------
    // result screens (and the pack offer after a result)

    /// <summary>
    /// The settlement of normal stage 1 answered with reply data, as the battle sends it; the
    /// result is stored for the result screen.
    /// </summary>
    private void Settle(string data)
    {
        FightDataManager.Instance().SetBattle(NormalFight.Name);
        PlayerDataManager.GetInstance().SetBattleStageID(1);
        Answer(_server, "connector.battleHandler.settlement", data);
        NetManager.BattleSettleDataReq.SendRequestBattleSettle(1, 1, 100, 30, new List<int>(), new List<int>(), -1, -1, -1, -1, 0, 0);
        Assert.True(RunFramesUntil(() => PlayerDataManager.GetInstance().BattleResult.Value != null));
    }

    /// <summary>
    /// The result scene as the settlement opens it, started with the given roll for the pack offer
    /// (below chance offers it).
    /// </summary>
    private BattleSettleController OpenResult(int roll, int chance = 40)
    {
        _scenes.ChangeScene(GameScene.BattleSettle);
        for (int seed = 0; ; seed++)
        {
            UnityEngine.Random.InitState(seed);
            if ((UnityEngine.Random.Range(0, 100) < chance) == (roll < chance))
            {
                UnityEngine.Random.InitState(seed);
                break;
            }
        }
        EngineLoop.Step();
        NoErrors(_errors);
        return _scenes.SceneRoot.GetComponent<BattleSettleController>();
    }

    [Fact]
    public void WinResult_StarsGoldAndExperience_ClicksShowLevelUpThenItems()
    {
        _gameData.GetPlayerInfo().Level = 9;
        Settle(@"{""BattleId"":1,""IsWin"":1,""Star"":3,""Fragment"":0,
            ""SettleData"":{""Player"":{""Type"":1,""Level"":10,""CurExp"":500,""MaxPower"":60,""Gold"":1500,""Diamond"":50},
                ""Reward"":[{""Type"":3,""KeyId"":0,""Num"":500}],""SettleItem"":[{""Type"":2,""KeyId"":0,""Num"":5}],""Soldiers"":[]}}");
        Assert.Equal(1500, _gameData.GetPlayerInfo().Gold);
        BattleSettleController result = OpenResult(0);
        // Three stars: no pack offer.
        Assert.Null(CtrlArg("FightPackShop", 1));

        WinSettleController win = result.m_BattleSettle.GetComponentInChildren<WinSettleController>();
        Assert.NotNull(win);
        Assert.Equal("WinSettle", win.gameObject.name);
        Assert.Equal(1, result.m_Background.transform.childCount);
        Assert.Equal("xing3", win.m_StarAnim.AnimationName);
        Assert.Equal("500", win.m_GoldLabel.text);
        // The bar fills once for the new level, then to 50 % of it.
        Assert.True(EngineLoop.RunUntil(() => win.m_ExpLabel.text == "50%", 600), win.m_ExpLabel.text);
        NoErrors(_errors);

        // Taps: the level-up notice with the level's stamina and diamonds, then the items won.
        Tap(win.gameObject);
        PlayerLevelUpNotice notice = result.m_BattleSettle.GetComponentInChildren<PlayerLevelUpNotice>();
        Assert.NotNull(notice);
        Assert.Equal("10", notice.LevelLabel.text);
        Assert.Equal("5", notice.powLabel.text);
        Assert.Equal("100", notice.diamondLabel.text);
        Assert.True(EngineLoop.RunUntil(() => notice.confirmButton.gameObject.activeSelf, 600));
        Tap(notice.confirmButton.gameObject);
        WaitForCtrl("BattleRewardBox");
        Assert.Equal(60, _gameData.GetPlayerInfo().MaxPower);
    }

    [Fact]
    public void LoseResult_UnderThreeStarsOffersAPack_UnpaidBuysNothing_RetryGoesToTheSupportPicker()
    {
        Settle(@"{""BattleId"":1,""IsWin"":0,""Star"":0,""SettleData"":{""Reward"":[],""Soldiers"":[]}}");
        BattleSettleController result = OpenResult(0);
        Assert.NotNull(result.m_BattleSettle.GetComponentInChildren<LoseSettleController>());
        Assert.Equal("Fight_background_04", result.m_Background.transform.GetChild(0).name.Replace("(Clone)", string.Empty));

        // Chapter 1: the small pack, shown for 15 s; buying goes through a purchase, which does
        // not happen here.
        Assert.Equal("3=0=5000;6=1=2", CtrlArg("FightPackShop", 1));
        Assert.Equal(6, Convert.ToInt32(CtrlArg("FightPackShop", 2)));
        ((EventDelegate)CtrlArg("FightPackShop", 4)).Execute();
        Assert.Equal(1000, _gameData.GetPlayerInfo().Gold);
        Assert.Equal(50, _gameData.GetPlayerInfo().Diamond);
        NoErrors(_errors);

        // Retry: the friend list is fetched and the battle preparation opens.
        LoseSettleController lose = result.m_BattleSettle.GetComponentInChildren<LoseSettleController>();
        Answer(_server, "connector.friendHandler.getFriendData", "[]");
        Tap(lose.m_RestarBut);
        Sent(_server, "connector.friendHandler.getFriendData");
        WaitForScene(GameScene.BattlePrepare, _errors);
    }

    [Fact]
    public void NoPackOffer_OnTheOtherRolls_OrWhenPacksAreSwitchedOff()
    {
        Settle(@"{""BattleId"":1,""IsWin"":0,""Star"":1,""SettleData"":{""Reward"":[],""Soldiers"":[]}}");
        OpenResult(40);
        Assert.Null(CtrlArg("FightPackShop", 1));
        ConfigManager.fightPackage = false;
        OpenResult(0);
        Assert.Null(CtrlArg("FightPackShop", 1));
    }

    [Fact]
    public void WallAboutToFallInABossFight_OffersARevive_ForMiscDiamonds_DecliningLetsItFall()
    {
        // The boss (1) as the boss screen left it.
        PlayerDataManager.GetInstance().bossShowData.SetValue(new BossShowData { bossInfo = new NetBossInfo { BossId = 1 } });
        EnterBattle(BossFight.Name, 5, "connector.battleHandler.entryBoss", GameScene.Fight);
        CityWall wall = RoleManager.Instance.CityWallL.GetComponent<CityWall>();
        RoleInfo info = wall.GetComponent<RoleInfo>();
        float left = info.MaxHP - 40;

        wall.ChangeHP(DamageType.Attack, TrackLine.NONE, Camp.Enemy, 40, -1, -1);
        Assert.Equal(left, info.CurHP);
        // The blow that would knock it down pauses the battle and offers the revive.
        wall.ChangeHP(DamageType.Attack, TrackLine.NONE, Camp.Enemy, (int)left, -1, -1);
        Assert.Equal(left, info.CurHP);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(FightData.GetInstance().IsPause);
        Assert.Equal(33, Convert.ToInt32(CtrlArg("FightRevivedShop", 1)));
        Assert.Equal(60, Convert.ToInt32(CtrlArg("FightRevivedShop", 2)));
        NoErrors(_errors);

        // Declined: the wall falls and the battle goes on; the offer is not made again.
        ((EventDelegate)CtrlArg("FightRevivedShop", 5)).Execute();
        Assert.Equal(0f, info.CurHP);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(FightData.GetInstance().IsPause);
    }

    [Fact]
    public void NormalFight_FirstHitOnTheWall_OffersTheSmallPack_UnpaidBuysNothing_DecliningResumes()
    {
        // The wall rolls below 5 of 1..99 for the offer.
        int seed = 0;
        while (true)
        {
            UnityEngine.Random.InitState(seed);
            if (UnityEngine.Random.Range(1, 100) < 5)
            {
                break;
            }
            seed++;
        }
        EnterBattle(NormalFight.Name, 1, "connector.battleHandler.entryCopies", GameScene.Fight, seed);
        CityWall wall = RoleManager.Instance.CityWallL.GetComponent<CityWall>();
        RoleInfo info = wall.GetComponent<RoleInfo>();

        // The first blow on the full wall pauses the battle and offers pack 100007 for 15 s.
        wall.ChangeHP(DamageType.Attack, TrackLine.NONE, Camp.Enemy, 30, -1, -1);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(FightData.GetInstance().IsPause);
        Assert.Equal("2=0=60;6=4=1", CtrlArg("FightPackShop", 1));
        Assert.Equal(6, Convert.ToInt32(CtrlArg("FightPackShop", 2)));
        Assert.Equal(15, Convert.ToInt32(CtrlArg("FightPackShop", 3)));

        // Buying goes through a purchase, which does not happen here: nothing is added and the
        // battle stays paused behind the offer.
        ((EventDelegate)CtrlArg("FightPackShop", 4)).Execute();
        Assert.Equal(50, _gameData.GetPlayerInfo().Diamond);
        Assert.Equal(0f, Time.timeScale);
        NoErrors(_errors);

        // Declined: the battle goes on, and later blows hurt the wall without another offer.
        ((EventDelegate)CtrlArg("FightPackShop", 5)).Execute();
        Assert.Equal(1f, Time.timeScale);
        Assert.False(FightData.GetInstance().IsPause);
        _lua.DoString("CtrlManager.RemoveCtrl('FightPackShop')");
        wall.ChangeHP(DamageType.Attack, TrackLine.NONE, Camp.Enemy, 30, -1, -1);
        Assert.Equal(info.MaxHP - 30, info.CurHP);
        Assert.Null(CtrlArg("FightPackShop", 1));
    }

    /// <summary>
    /// The player's team: one soldier of level 5 with 20 experience into the level.
    /// </summary>
    private static void TeamSoldier()
    {
        PlayerDataManager.GetInstance().SetPlayerSoldiers(new List<PlayerSoldier>
        {
            PlayerSoldier.Create(new NetPlayerSoldier { Id = 1, KeyId = 500102, Star = 2, Level = 5, MaxLv = 10, Exp = 20, IsTeam = 10,
                WeaponId = -1, ArmorId = -1, OrnamentId = -1, ShoesId = -1 })
        });
    }

    [Fact]
    public void WinResult_SoldierCardsShowTheirExperience_ClickShowsTheTreasureFragment_ThenTheItems()
    {
        TeamSoldier();
        Settle(@"{""BattleId"":1,""IsWin"":1,""Star"":3,""Fragment"":31,
            ""SettleData"":{""Reward"":[{""Type"":3,""KeyId"":0,""Num"":500}],""SettleItem"":[{""Type"":2,""KeyId"":0,""Num"":5}],""Soldiers"":[]}}");
        BattleSettleController result = OpenResult(50);
        WinSettleController win = result.m_BattleSettle.GetComponentInChildren<WinSettleController>();
        EngineLoop.Run(2);
        NoErrors(_errors);

        // The team soldier's card: its head, the stage's 60 experience, and the level-up it
        // brought (20 into the level now), played a second later.
        Assert.Equal(1, win.m_SoldierGrid.transform.childCount);
        SettleSoldier card = win.m_SoldierGrid.transform.GetChild(0).GetComponent<SettleSoldier>();
        Assert.Equal("+60", card.expLabel.text);
        Assert.True(card.transform.Find("ExpNode").gameObject.activeSelf);
        Assert.True(card.transform.Find("ParTicle").gameObject.activeSelf);
        Assert.Equal("Body_Soldier_Swordman_1", card.image.spriteName);
        Assert.True(EngineLoop.RunUntil(() => card.levelUpAnim.AnimationName == "figureupgrade2", 60));

        // No level-up of the player: the first tap shows the fragment won, its confirm the items.
        Tap(win.gameObject);
        RewardTreasureView shown = result.m_BattleSettle.GetComponentInChildren<RewardTreasureView>();
        Assert.NotNull(shown);
        Assert.Equal("远古王冠碎片3", shown.name.text);
        Assert.Equal("bws_3", shown.icon.spriteName);
        Assert.Equal(1, CountActive(shown.starGrid.transform));
        Tap(shown.transform.Find("Confirm").gameObject);
        WaitForCtrl("BattleRewardBox");
        NoErrors(_errors);
    }

    [Fact]
    public void BossResult_ShowsScoreGoldAndTheTeam_OffersTheBossPack_ClickReturnsToTheBoss()
    {
        TeamSoldier();
        FightDataManager.Instance().SetBattle(BossFight.Name);
        // The boss screen's data as it was fetched before the fight.
        PlayerDataManager.GetInstance().bossShowData.SetValue(new BossShowData { myBoss = new NetMyBoss() });
        Answer(_server, "connector.bossHandler.checkoutBoss", @"{""IsWin"":1,""Score"":4200,""AddScore"":0,""Rank"":3,""RankGold"":80,
            ""Reward"":[{""Type"":3,""KeyId"":0,""Num"":80}]}");
        NetManager.BossDataReq.SendRequestGetBossSettle(4200, new List<int>(), 0);
        Assert.True(RunFramesUntil(() => PlayerDataManager.GetInstance().BattleResult.Value != null));
        Assert.Equal(1080, _gameData.GetPlayerInfo().Gold);

        // The result scene opens the ranked-fight screen; the 30 % roll offers pack 100008.
        BattleSettleController result = OpenResult(0, 30);
        Assert.Equal("2=0=120;7=2001=5", CtrlArg("FightPackShop", 1));
        Assert.Equal(18, Convert.ToInt32(CtrlArg("FightPackShop", 2)));
        ((EventDelegate)CtrlArg("FightPackShop", 4)).Execute();
        Assert.Equal(50, _gameData.GetPlayerInfo().Diamond);
        PVPWinSettleController ranked = result.m_BattleSettle.GetComponentInChildren<PVPWinSettleController>();
        Assert.NotNull(ranked);
        EngineLoop.Run(2);
        NoErrors(_errors);

        // The boss score and gold; no arena panel; the team's card shows no stage experience.
        Assert.True(ranked.m_BossObj.activeSelf);
        Assert.False(ranked.m_PVPWinObj.activeSelf);
        Assert.Equal("4200", ranked.m_BossScore.text);
        Assert.Equal("80", ranked.m_BossGold.text);
        Assert.Equal(1, ranked.m_SoldierGrid.transform.childCount);
        Assert.False(ranked.m_SoldierGrid.transform.GetChild(0).Find("ExpNode").gameObject.activeSelf);

        // The tap fetches the boss data and returns to the boss screen.
        Answer(_server, "connector.battleHandler.getBossData", @"{""bossInfo"":{""Id"":5,""BossId"":5,""Flag"":1,""Duration"":0},
            ""myBoss"":{""Rank"":2,""Harm"":4200,""Count"":0,""BuyBossC"":0},""rankList"":[]}");
        Tap(ranked.gameObject);
        Sent(_server, "connector.battleHandler.getBossData");
        WaitForScene(GameScene.BossFight, _errors);
    }

    [Fact]
    public void RankedResult_NoSecondShowRequest_OnASecondTap()
    {
        FightDataManager.Instance().SetBattle(BossFight.Name);
        PlayerDataManager.GetInstance().bossShowData.SetValue(new BossShowData { myBoss = new NetMyBoss() });
        Answer(_server, "connector.bossHandler.checkoutBoss", @"{""IsWin"":0,""Score"":10,""AddScore"":0,""Rank"":9,""RankGold"":-1,""Reward"":[]}");
        NetManager.BossDataReq.SendRequestGetBossSettle(10, new List<int>(), 0);
        Assert.True(RunFramesUntil(() => PlayerDataManager.GetInstance().BattleResult.Value != null));
        Assert.Equal(1000, _gameData.GetPlayerInfo().Gold);
        PVPWinSettleController ranked = OpenResult(99, 30).m_BattleSettle.GetComponentInChildren<PVPWinSettleController>();
        Assert.Null(CtrlArg("FightPackShop", 1));
        Tap(ranked.gameObject);
        Tap(ranked.gameObject);
        Sent(_server, "connector.battleHandler.getBossData");
        EngineLoop.Run(5);
        Assert.Equal(1, Count("connector.battleHandler.getBossData"));
    }
}

/// <summary>
/// The campaign walked as a player walks it: the game started from the boot scene, logged in on the
/// server stand-in as a level-10 player who has reached stage 3 (3 stars on stage 1) with the
/// swordsman in team A, the map opened from the Lobby, the shipped Lua screens and boxes tapped.
/// </summary>
public class CampaignWalkTests : WalkTests
{
    // Stage 1's wave: one imp; the troll chief (a boss) for a battle the player loses.
    private const string ImpWave = "AQAAAAAAAAApIwAAAQAAAA==";
    private const string BossWave = "AQAAAAAAAAArIwAAAQAAAA==";

    /// <summary>Logged in, through the Lobby's Campaign button to the map, its stage buttons shown.</summary>
    private void ToMap(int level = 10, string special = "[]")
    {
        Answer(_server, "connector.entryHandler.entry", @"{""Status"":1,""ServerTime"":1767225600,""Player"":{""GUID"":""10001"",""Id"":10001,
            ""Nick"":""player10001"",""Type"":1,""Level"":" + level + @",""Gold"":1000,""Diamond"":50,""CurPower"":60,""MaxPower"":60,""DupNow"":3,
            ""MainArms"":0,""ATeamList"":[1,-1,-1,-1,-1],""BTeamList"":[-1,-1,-1,-1,-1],""PropSk3"":1,""UpCdLv"":1,""UpCityLv"":1,""UpMaxLv"":1,""UpSkLv"":1,""UpSpLv"":1}}");
        Answer(_server, "connector.soldierHandler.sendPlayerSoldier", @"{""FightCapacity"":100,""Soldiers"":[{""Id"":1,""KeyId"":500101,
            ""Star"":1,""Level"":1,""MaxLv"":5,""Evolve"":0,""IsTeam"":10,""WeaponId"":-1,""ArmorId"":-1,""OrnamentId"":-1,""ShoesId"":-1}]}");
        Answer(_server, "connector.battleHandler.getCopiesData", @"{""chapter"":[],""specialInfo"":" + special + @",""star"":[{""copiesId"":1,""star"":3}]}");
        Answer(_server, "connector.playerHandler.getDataVersion", @"{""activityVersion"":0,""taskVersion"":0,""mailVersion"":0}");
        LogIn();
        WaitForScene(GameScene.Lobby, _errors);
        EngineLoop.Step();
        Tap("Lobby/Campaign");
        WaitForScene(GameScene.Instance, _errors);
        EngineLoop.Run(40);
    }

    /// <summary>The stage entered from its prepare box with wave (through the support picker, with no
    /// helper, where the player's level opens it); the battle scene is up.</summary>
    private void EnterStage(int stage, string wave, bool picker = true, bool friend = false, string prop = null)
    {
        AnswerEntry(stage, wave);
        Answer(_server, "connector.friendHandler.getFriendData", @"[{""playerId"":10002,""nick"":""ann"",""level"":12,""headId"":1}]");
        Tap("Level" + stage + "/Button");
        Panel("InstancePreparePanel");
        if (prop != null)
        {
            Tap("Props/" + prop);
        }
        Tap("InstancePreparePanel/Start");
        if (picker)
        {
            WaitForScene(GameScene.BattlePrepare, _errors);
            EngineLoop.Run(2);
            if (friend)
            {
                Tap("FriendSelectBox(Clone)");
            }
            Tap("BattlePrepare/Start");
        }
        WaitForScene(GameScene.Fight, _errors);
    }

    /// <summary>The server stand-in lets the stage's entry through with wave.</summary>
    private void AnswerEntry(int stage, string wave)
    {
        Answer(_server, "connector.battleHandler.entryCopies", @"{""battleId"":" + stage + @",""keyId"":" + stage + @",""skillUseNum"":0,""power"":{""type"":0,""num"":54},
            ""friendSoldier"":[],""monster"":{""Monster1"":""" + wave + @""",""Monster2"":""-1"",""Monster3"":""-1""}}");
    }

    /// <summary>The server stand-in refuses the entry (errcode 2); tap shows its error and the screen stays.</summary>
    private void RefusedEntry(string tap)
    {
        string scene = TestWorld.CurScene();
        Answer(_server, "connector.battleHandler.entryCopies", "{}", 2);
        Tap(tap);
        Assert.Equal("体力不足", Panel("MessageBoxPanel/Text").GetComponent<UILabel>().text);
        Tap("MessageBoxPanel/Ok");
        Assert.Equal(scene, TestWorld.CurScene());
    }

    [Fact]
    public void CurrentStageWon_TheRewardBoxShowsTheItemsWon_ItsOkLeadsBackToTheMap_StarsKept_TheNextStageOpens()
    {
        ToMap();
        EnterStage(3, ImpWave);
        Answer(_server, "connector.battleHandler.settlement", @"{""BattleId"":3,""IsWin"":1,""Star"":2,""SettleData"":{
            ""Player"":{""Type"":1,""Level"":10,""CurExp"":120,""CurPower"":54,""MaxPower"":60,""Gold"":1500,""Diamond"":50},
            ""Reward"":[{""Type"":3,""KeyId"":0,""Num"":500}],""SettleItem"":[{""Type"":2,""KeyId"":0,""Num"":5}],""Soldiers"":[]}}");
        Assert.True(EngineLoop.RunUntil(() => Fight.LocalPlayer.Instance.Food >= 2f, 300));
        Tap("Barracks/Barrack0");
        Assert.True(EngineLoop.RunUntil(() => TestWorld.CurScene() == GameScene.BattleSettle, 3000), string.Join("\n", _errors));
        EngineLoop.Step();

        Tap("Settle/WinSettle");
        Assert.Equal("2=0 x5", Panel("BattleRewardBoxPanel").Find("Items").GetComponent<UILabel>().text);
        Tap("BattleRewardBoxPanel/Ok");
        WaitForScene(GameScene.Instance, _errors);
        EngineLoop.Run(40);
        Assert.Equal(4, ManagerHelper.GetGameDataManager().GetPlayerInfo().DupNow);
        LevelNode[] nodes = ManagerHelper.GetSceneManager().SceneRoot.GetComponentsInChildren<LevelNode>();
        Assert.True(Array.Find(nodes, n => n.GetCopiesId() == 4).unlockState);
        Assert.True(Array.Find(nodes, n => n.GetCopiesId() == 3).starGrid.transform.GetChild(1).gameObject.activeSelf);
        NoErrors(_errors);
    }

    [Fact]
    public void StageLost_RetryPicksAFriend_ARefusedEntryShowsItsError_StartEntersTheStageWithHim_TheBattleOpens()
    {
        ToMap();
        EnterStage(1, BossWave);
        Answer(_server, "connector.battleHandler.settlement", @"{""BattleId"":1,""IsWin"":0,""Star"":0,""SettleData"":{""Reward"":[],""Soldiers"":[]}}");
        Answer(_server, "connector.friendHandler.getFriendData", @"[{""playerId"":10002,""nick"":""ann"",""level"":12,""headId"":1}]");
        Assert.True(EngineLoop.RunUntil(() => TestWorld.CurScene() == GameScene.BattleSettle, 6000), string.Join("\n", _errors));
        EngineLoop.Step();

        Tap("LoseSettle/Restart");
        WaitForScene(GameScene.BattlePrepare, _errors);
        EngineLoop.Run(2);
        RefusedEntry("BattlePrepare/Start");
        AnswerEntry(1, BossWave);
        Tap("FriendSelectBox(Clone)");
        Tap("BattlePrepare/Start");
        string entry = Sent(_server, "connector.battleHandler.entryCopies", 2);
        Assert.Contains("\"COPIESID\":1", entry);
        Assert.Contains("\"FRIEND\":10002", entry);
        Assert.Equal(10002, PlayerDataManager.GetInstance().GetSupportPlayer().playerID);
        WaitForScene(GameScene.Fight, _errors);
    }

    [Fact]
    public void PrepareStart_OpensThePicker_AHelperGoesWithThatEntryOnly()
    {
        ToMap();
        EnterStage(1, ImpWave, true, true);
        Assert.Contains("\"FRIEND\":10002", Sent(_server, "connector.battleHandler.entryCopies"));
        EngineLoop.Run(2);
        Tap("BattleUI/Pause");
        Tap("Pause/Menu/Restart");
        WaitForScene(GameScene.Instance, _errors);
        EngineLoop.Run(40);

        EnterStage(1, ImpWave);
        Assert.Contains("\"FRIEND\":-1", Sent(_server, "connector.battleHandler.entryCopies", 1));
        Assert.Null(PlayerDataManager.GetInstance().GetSupportPlayer());
        NoErrors(_errors);
    }

    [Fact]
    public void PropPickedInThePrepareBox_GoesWithTheEntry_ItsButtonCastsTheTornado_WithTheBarracksBuff()
    {
        ToMap();
        EnterStage(3, ImpWave, true, false, "Prop3");
        Assert.Contains("\"PROPS\":[3]", Sent(_server, "connector.battleHandler.entryCopies"));
        List<Role> enemies = RoleManager.Instance.GetTargetListByCamp(TrackLine.NONE, Camp.Friend);
        Assert.True(EngineLoop.RunUntil(() => enemies.Exists(r => r is Fight.Soldier), 300));
        Role imp = enemies.Find(r => r is Fight.Soldier);
        BattleSoldier barrack = LocalPlayer.Instance.GetBattleSoldier(0);
        float cd = barrack.CDTime;

        Tap("Skill/Skill3");
        Assert.False(imp.Info.GetCanAttack());
        Assert.Equal(cd / 2, barrack.CDTime, 2);
        Assert.False(Panel("Fight").Find("BattleUI/Skill/Skill3").GetComponent<BoxCollider>().enabled);
        NoErrors(_errors);
    }

    [Fact]
    public void SpecialStages_FromTheMap_NoEntryLeftBuysMore_AStageIsEnteredThroughThePicker()
    {
        ToMap(20, @"[{""chapter"":1,""entry"":[{""copiesId"":40001,""hasEnt"":0,""buyCount"":0}]}]");
        Tap("SpecialButton");
        WaitForScene(GameScene.InstanceChange, _errors);
        UILabel count = Panel("InstanceChange/Stages/40001/Count").GetComponent<UILabel>();
        Assert.Equal("0", count.text);
        Assert.True(Panel("InstanceChange/Stages/40002/Lock").gameObject.activeSelf);

        // None left: the buy box; its reply gives the entries now held.
        Answer(_server, "connector.battleHandler.buyEntrySpecialCopies", @"{""CopiesId"":40001,""Diamond"":40,""HasEnt"":1,""BuyCount"":1}");
        Tap("Stages/40001");
        Tap("BuyMessageBoxPanel/Buy");
        Assert.Contains("\"COPIESID\":40001", Sent(_server, "connector.battleHandler.buyEntrySpecialCopies"));
        Assert.True(RunFramesUntil(() => count.text == "1"));

        Answer(_server, "connector.friendHandler.getFriendData", "[]");
        Answer(_server, "connector.battleHandler.entryCopies", @"{""battleId"":40001,""keyId"":40001,""skillUseNum"":0,""power"":{""type"":0,""num"":50},
            ""friendSoldier"":[],""monster"":{""Monster1"":""" + ImpWave + @""",""Monster2"":""-1"",""Monster3"":""-1""}}");
        Tap("Stages/40001");
        WaitForScene(GameScene.BattlePrepare, _errors);
        EngineLoop.Run(2);
        Tap("BattlePrepare/Start");
        Assert.Contains("\"COPIESID\":40001", Sent(_server, "connector.battleHandler.entryCopies"));
        WaitForScene(GameScene.Fight, _errors);
        Assert.Equal(GameScene.SpecialLevel, FightDataManager.Instance().CurrentBattle.LastScene);
        NoErrors(_errors);
    }

    [Fact]
    public void StageLost_BelowTheSupportPickerLevel_ARefusedRetryShowsItsError_RetryEntersTheStageAgain_TheBattleOpens()
    {
        ToMap(4);
        EnterStage(1, BossWave, false);
        Answer(_server, "connector.battleHandler.settlement", @"{""BattleId"":1,""IsWin"":0,""Star"":0,""SettleData"":{""Reward"":[],""Soldiers"":[]}}");
        Assert.True(EngineLoop.RunUntil(() => TestWorld.CurScene() == GameScene.BattleSettle, 6000), string.Join("\n", _errors));
        EngineLoop.Step();

        RefusedEntry("LoseSettle/Restart");
        AnswerEntry(1, BossWave);
        Tap("LoseSettle/Restart");
        Assert.Contains("\"COPIESID\":1", Sent(_server, "connector.battleHandler.entryCopies", 2));
        WaitForScene(GameScene.Fight, _errors);
    }

    [Fact]
    public void GoldVault_PrepareShowsItsRecords_ARefusedStartShowsItsError_StartOpensTheVaultBattle()
    {
        ToMap();
        Answer(_server, "connector.battleHandler.getGoldCopiesData", @"{""BattleCount"":1,""GoldRecord"":800,""DiamondRecord"":5}");
        Tap("Level2/Button");
        WaitForScene(GameScene.GoldFightPrepare, _errors);
        Transform prepare = ManagerHelper.GetSceneManager().SceneRoot.transform;
        Assert.Equal("800", prepare.Find("Gold").GetComponent<UILabel>().text);
        Assert.Equal("5", prepare.Find("Diamond").GetComponent<UILabel>().text);

        RefusedEntry("GoldFightPrepare/Start");
        AnswerEntry(2, ImpWave);
        Tap("GoldFightPrepare/Start");
        Assert.Contains("\"COPIESID\":2", Sent(_server, "connector.battleHandler.entryCopies", 1));
        WaitForScene(GameScene.GoldFight, _errors);
        NoErrors(_errors);
    }

    [Fact]
    public void ChapterChest_TheItemsClaimedShowInTheRewardBox_OkClosesIt()
    {
        ToMap();
        Tap("ChapterRewardButton");
        Answer(_server, "connector.activityHandler.getChapterReward", @"[{""Type"":2,""KeyId"":0,""Num"":20,""BackId"":-1}]");
        Tap("ChapterRewardPanel/101");
        Transform box = Panel("RewardBoxPanel");
        Assert.Equal("2=0 x20", box.Find("Items").GetComponent<UILabel>().text);
        Tap("RewardBoxPanel/Ok");
        Assert.True(RunFramesUntil(() => box == null));
        NoErrors(_errors);
    }
}
