// The game's services and meta screens run for real: stamina timers, local reminders, sounds, UI
// widgets, the 7-day login rewards, tasks, activities, collection, technology, guide, options, mail,
// the roulette and the team screen's boxes. The screens' requests go over the game's own connection to the game-server stand-in
// (in-process, on a free port of 127.0.0.1), whose replies come from the reply table the test
// gives; the static tables and the screens' layouts are the shipped ones; the Lua boot scripts answer
// the calls into Lua. The panels (login rewards, options, tasks, activities, collection) and the team
// screen open from the Lobby after the login, as the player opens them.
using System;
using System.Collections.Generic;
using System.IO;
using LuaFramework;
using LuaFramework.Manager;
using UnityEngine;
using Xunit;

public class ServiceJobsTests : IDisposable
{
    private readonly string _dataPath;
    private readonly GameServerStandIn _server = new GameServerStandIn();
    private LuaScriptMgr _lua;
    private GameDataManager _gameData;

    public ServiceJobsTests()
    {
        TestWorld.Reset();
        _dataPath = Path.Combine(Path.GetTempPath(), "ServiceJobsTests-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", _dataPath);
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        if (_lua != null)
        {
            _lua.Destroy();
        }
        _server.Stop();
        try { Directory.Delete(_dataPath, true); } catch (IOException) { }
    }

    // ----------------------------------------------------------------------------------------
    // 7-day login rewards

    [Fact]
    public void LoginReward_OnlyTheReachedDayIsClaimable_ClaimAddsItAndOpensTheRewardBox()
    {
        // The login asks for the day rewards; the Lobby's button opens the panel whose Lua fills a
        // day cell from each reward.
        ToLobby(new Dictionary<string, string>
        {
            { "connector.activityHandler.sendPlayerLoginReward", Ok(@"{""day"":2,""rewardInfo"":[
                {""Day"":1,""GetR"":0,""ItemType"":3,""ItemId"":0,""ItemNum"":100},
                {""Day"":2,""GetR"":1,""ItemType"":2,""ItemId"":0,""ItemNum"":20},
                {""Day"":3,""GetR"":1,""ItemType"":3,""ItemId"":0,""ItemNum"":500}]}") },
            { "connector.activityHandler.getLoginReward", Ok(@"[{""Type"":2,""KeyId"":0,""Num"":20}]") },
        });
        List<RewardInfo> rewards = _gameData.GetLoginRewardList();
        Assert.Equal(2, _gameData.GetLogin7Day());
        Tap("Lobby/LoginReward");
        Transform days = Panel("LoginRewardPanel").Find("Days");
        Reword day1 = days.Find("Day1").GetComponent<Reword>();
        Reword day2 = days.Find("Day2").GetComponent<Reword>();
        Reword day3 = days.Find("Day3").GetComponent<Reword>();
        Assert.True(day1.mReciviedAnim.activeSelf);
        Assert.False(day1.selectedBack.activeSelf);
        Assert.True(day2.selectedBack.activeSelf);
        Assert.False(day2.mReciviedAnim.activeSelf);
        Assert.Equal("MailReward_1", day2.mSprite.spriteName);
        Assert.Equal("20", day2.txtNum.text);
        Assert.False(day3.selectedBack.activeSelf);

        // Day 3 is not reached and day 1 is taken: nothing is sent.
        Tap(day3.gameObject);
        Tap(day1.gameObject);
        Tap(day2.gameObject);
        Assert.True(TestWorld.RunFramesUntil(() => rewards[1].GetR == 0));
        Assert.Single(_server.Received.FindAll(m => m.Route == "connector.activityHandler.getLoginReward"));
        Assert.Contains("\"DAY\":2", Sent("connector.activityHandler.getLoginReward"));
        Assert.Equal(70, _gameData.GetPlayerInfo().Diamond);

        // The stamp plays, then the reward box shows the day's reward.
        Assert.True(day2.mReciviedAnim.activeSelf);
        Assert.False(day2.selectedBack.activeSelf);
        Assert.True(TestWorld.RunFramesUntil(() => (bool)Lua("return CtrlManager.GetCtrl('RewardBox') ~= nil")[0]));
        List<CommonItem> shown = (List<CommonItem>)Lua("return CtrlManager.GetCtrl('RewardBox').args[1]")[0];
        Assert.Equal(2, shown[0].Type);
        Assert.Equal(20, shown[0].Num);
    }

    // ----------------------------------------------------------------------------------------
    // options and profile

    [Fact]
    public void OptionHead_PickedHeadIsSentAndShownOnceTheServerAccepts()
    {
        ToLobby(new Dictionary<string, string>
        {
            { "connector.playerHandler.resetHead", Ok("{}") },
        });
        // The Lobby's options panel; the profile's change-head button opens the head page.
        Tap("Lobby/Option");
        Transform option = Panel("OptionPanel");
        Tap("OptionPanel/Profile/Buttons/ChangeHead");
        EngineLoop.Step();
        Transform nodes = option.Find("Head/HeadNode");
        Assert.True(nodes.GetChild(0).FindChild("SpriteLight3").gameObject.activeSelf);

        GameObject third = nodes.GetChild(2).gameObject;
        Tap(third);
        Assert.True(third.transform.FindChild("SpriteLight3").gameObject.activeSelf);
        Assert.False(nodes.GetChild(0).FindChild("SpriteLight3").gameObject.activeSelf);
        Tap("OptionPanel/Head/Confirm");

        Assert.True(TestWorld.RunFramesUntil(() => _gameData.GetPlayerInfo().HeadId == 1003));
        Assert.Contains("\"HEADID\":1003", Sent("connector.playerHandler.resetHead"));
        Texture lobbyHead = option.Find("LobbyHead").GetComponent<UITexture>().mainTexture;
        Assert.Equal("PlayerHead1003", lobbyHead.name);
        Assert.Equal("MessageBox", Lua("return CtrlManager.GetCtrl('MessageBox').name")[0]);
    }

    [Fact]
    public void OptionName_TypedInTheInputBox_IsCheckedThenSentAndShown()
    {
        ToLobby(new Dictionary<string, string>
        {
            { "connector.playerHandler.resetNick", Ok("{}") },
        });
        Tap("Lobby/Option");
        Transform option = Panel("OptionPanel");
        string[] warnings = { "warn_input2", "warn_input4", null };
        string[] names = { "ab", "xadminx", "hero01" };
        for (int i = 0; i < names.Length; i++)
        {
            // The change-name button opens the input box; its OK hands the typed text to the check.
            Tap("OptionPanel/Profile/Buttons/ChangeName");
            Transform box = Panel("InputBoxPanel");
            box.Find("Input").GetComponent<UIInput>().value = names[i];
            Tap(box.Find("Ok").gameObject);
            EngineLoop.Step();
            if (warnings[i] != null)
            {
                Assert.Equal(Localization.Get(warnings[i]), Lua("return CtrlManager.GetCtrl('MessageBox').args[1]")[0]);
            }
        }
        Assert.True(TestWorld.RunFramesUntil(() => option.Find("Profile/Name").GetComponent<UILabel>().text == "hero01"));
        Assert.Single(_server.Received.FindAll(m => m.Route == "connector.playerHandler.resetNick"));
        Assert.Contains("hero01", Sent("connector.playerHandler.resetNick"));
    }

    // ----------------------------------------------------------------------------------------
    // tasks

    [Fact]
    public void TaskList_FirstTabShowsItsTasks_FinishedFirst_AndClaimingEndsTheTask()
    {
        ToLobby(new Dictionary<string, string>
        {
            { "connector.taskHandler.getTaskData", Ok(@"{""task"":[
                {""id"":11,""Type"":2,""status"":0,""progress"":3},
                {""id"":12,""Type"":2,""status"":1,""progress"":5},
                {""id"":13,""Type"":1,""status"":1,""progress"":1}],
                ""endTask"":[],""monthDay"":4}") },
            { "connector.taskHandler.getTaskReward", Ok(@"[{""Type"":3,""KeyId"":0,""Num"":100}]") },
        });
        // The Lobby's button asks for the tasks; their reply opens the panel.
        Tap("Lobby/Task");
        TaskPanelController tasks = Panel("TaskPanel").GetComponent<TaskPanelController>();
        List<TaskModelController> rows = tasks.m_TaskModelList.ConvertAll(r => r.GetComponent<TaskModelController>());
        EngineLoop.Step();

        // System 34 is open (no row holds it back): the type-2 tasks show, finished task 12 before
        // 11; the other list's finished task 13 keeps its mark.
        Assert.True(tasks.m_twoNew.activeSelf);
        Assert.Equal("5", rows[0].m_ProgressLabel.text);
        Assert.True(rows[0].m_GetButton.activeSelf);
        Assert.Equal("3", rows[1].m_ProgressLabel.text);
        Assert.False(rows[1].m_GetButton.activeSelf);

        Tap(rows[1].m_GetButton);
        Tap(rows[0].m_GetButton);
        Assert.Equal(-1, AwaitReply("connector.taskHandler.getTaskReward"));
        Assert.Contains("\"ID\":12", Sent("connector.taskHandler.getTaskReward"));
        Assert.Single(_server.Received.FindAll(m => m.Route == "connector.taskHandler.getTaskReward"));
        Assert.Equal(1100, _gameData.GetPlayerInfo().Gold);
        Assert.Equal(new List<int> { 12 }, PlayerDataManager.GetInstance().endtaskData.Value);
    }

    // ----------------------------------------------------------------------------------------
    // collection

    [Fact]
    public void Collection_RewardsAddDiamondsAndMarkTheSoldierAndGroup_AFriendsAlbumLocksTheMonsterTab()
    {
        ToLobby(new Dictionary<string, string>
        {
            { "connector.soldierHandler.getCollectionData", Ok(@"{""soldierData"":[{""SId"":1001,""Reward"":1},{""SId"":1002,""Reward"":0}],
                ""groupData"":[{""GroupId"":1}]}") },
            { "connector.soldierHandler.getMaxLevelReward", Ok(@"{""Id"":1001,""Reward"":30}") },
            { "connector.soldierHandler.getGroupReward", Ok(@"{""GroupId"":2,""Reward"":50}") },
            { "connector.friendHandler.friendCollection", Ok(@"{""soldierData"":[{""SId"":1003,""Reward"":0}]}") },
        });
        // The Lobby's button asks for the player's own album; its reply opens the panel, whose tabs
        // switch by click.
        Tap("Lobby/Collection");
        TabController tabs = Panel("CollectionPanel").GetComponent<TabController>();
        Assert.True(CollectionDataManager.GetInstance().GetSoldierGroupData(1).IsGetReward);
        Assert.Null(CollectionDataManager.GetInstance().GetSoldierGroupData(2));
        EngineLoop.Step();
        Assert.True(tabs.m_MonsterCollect.GetComponent<BoxCollider>().enabled);
        Assert.True(tabs.m_TabWindow[0].activeSelf);
        Tap(tabs.m_ButtonList[1]);
        Assert.True(tabs.m_TabWindow[1].activeSelf);
        Assert.False(tabs.m_TabWindow[0].activeSelf);
        Assert.True(tabs.m_NormalState[0].activeSelf);
        Assert.True(tabs.m_SelectState[1].activeSelf);

        NetManager.CollectionDataReq.SendRequestGetSoldierAward(1001);
        Assert.Equal(-1, AwaitReply("connector.soldierHandler.getMaxLevelReward"));
        Assert.Equal(2, PlayerDataManager.GetInstance().CollectionDataList.Value[0].Reward);
        Assert.Equal(0, PlayerDataManager.GetInstance().CollectionDataList.Value[1].Reward);
        NetManager.CollectionDataReq.SendRequestGetSpecialGroupAward(2);
        Assert.Equal(-1, AwaitReply("connector.soldierHandler.getGroupReward"));
        Assert.Contains("\"GROUPID\":2", Sent("connector.soldierHandler.getGroupReward"));
        Assert.Equal(130, _gameData.GetPlayerInfo().Diamond);
        Assert.Equal(2, PlayerDataManager.GetInstance().CollectionGroupDataList.Value.Count);

        // The return button leads back to the Lobby; a friend's album, opened as the Lobby opens the
        // panel, can't open the monster tab.
        Tap("CollectionPanel/Return");
        Assert.True(TestWorld.RunFramesUntil(() => GameObject.FindWithTag("MainCamera").transform.Find("CollectionPanel") == null));
        NetManager.FriendDataReq.SendRequestFriendTCollectInfoData(20001);
        Assert.Equal(-1, AwaitReply("connector.friendHandler.friendCollection"));
        Assert.True(CollectionDataManager.GetInstance().IsFriend);
        Lua("CtrlManager.CreateCtrl('Collection', 'Collection')");
        tabs = Panel("CollectionPanel").GetComponent<TabController>();
        EngineLoop.Step();
        Assert.False(tabs.m_MonsterCollect.GetComponent<BoxCollider>().enabled);
    }

    // ----------------------------------------------------------------------------------------
    // technology

    [Fact]
    public void Technology_TheUpgradeSceneRaisesTheOptionTapped_AndWantsTheGoldOfTheNextLevel()
    {
        ToLobby(new Dictionary<string, string> { { "connector.upgradeHandler.clickUpgrade", Ok("{}") } });
        // The Recipe screen's technology button opens the scene: a row per option, level 0.
        Tap("Lobby/Recipe");
        Assert.True(TestWorld.RunFramesUntil(() => TestWorld.CurScene() == GameScene.Recipe));
        Tap("Recipe/TechnologyButton");
        Assert.True(TestWorld.RunFramesUntil(() => TestWorld.CurScene() == GameScene.Upgrade));
        Transform wall = Panel("Upgrade/Options/4");
        Assert.Equal("城墙生命", wall.Find("Name").GetComponent<UILabel>().text);
        Assert.Equal("500", wall.Find("Cost").GetComponent<UILabel>().text);

        Tap("Upgrade/Options/4/Upgrade");
        Assert.Equal(-1, AwaitReply("connector.upgradeHandler.clickUpgrade"));
        Assert.Contains("\"TYPE\":4", Sent("connector.upgradeHandler.clickUpgrade"));
        Assert.Equal(1, PlayerDataManager.GetInstance().GetUpgradeOptionLevel(UpgradeOptionType.CityHp));
        Assert.Equal("Lv.1", Panel("Upgrade/UpgradeComplete(Clone)").GetComponent<UpgradeComplete>().levelLabel.text);
        EngineLoop.Step();
        Assert.Equal("1", wall.Find("Level").GetComponent<UILabel>().text);
        Assert.Equal("0", Panel("Upgrade/Options/1").Find("Level").GetComponent<UILabel>().text);

        // Level 2 takes 2000 gold, more than the player's 1000: the box says so, nothing is sent.
        Tap("Upgrade/Options/4/Upgrade");
        Assert.Equal("金币不足", Panel("CostNotEnoughMessageBoxPanel").Find("Text").GetComponent<UILabel>().text);
        Assert.Single(_server.Received.FindAll(m => m.Route == "connector.upgradeHandler.clickUpgrade"));
        Tap("Upgrade/ReturnButton");
        Assert.True(TestWorld.RunFramesUntil(() => TestWorld.CurScene() == GameScene.Recipe));
    }

    // ----------------------------------------------------------------------------------------
    // guide

    [Fact]
    public void Guide_DoneStepsComeFromTheServer_AndAFinishedStepIsReported()
    {
        CreateManagers();
        Connect(new Dictionary<string, string>
        {
            { "connector.playerHandler.sendGuide", Ok("[1,2]") },
            { "connector.playerHandler.addGuide", Ok("{}") },
        });
        NetManager.CommonDataReq.SendRequestGetGuideData();
        Assert.Equal(-1, AwaitReply("connector.playerHandler.sendGuide"));
        GuideHelpManager guide = GuideHelpManager.GetInstance();
        Assert.Equal(new List<int> { 1, 2 }, guide.GetGuideDate());

        guide.StartGuide(3);
        guide.FinishGuide();
        Assert.Equal(-1, AwaitReply("connector.playerHandler.addGuide"));
        Assert.Contains("\"KEYID\":[3]", Sent("connector.playerHandler.addGuide"));
        Assert.Equal(new List<int> { 1, 2, 3 }, guide.GetGuideDate());
        Assert.Equal(0, guide.currentId);
    }

    // ----------------------------------------------------------------------------------------
    // mail

    [Fact]
    public void Mail_ThePanelListsTheMail_ReceiveOneThenAll_ShowsTheAttachmentsGained()
    {
        ToLobby(new Dictionary<string, string>
        {
            { "connector.mailHandler.getMailData", Ok(@"{""MailVersion"":2,""Mails"":[
                {""Id"":1,""Type"":1,""AddTime"":100,""ItemType"":3,""ItemId"":0,""Num"":10},
                {""Id"":2,""Type"":1,""AddTime"":200,""ItemType"":2,""ItemId"":0,""Num"":5},
                {""Id"":3,""Type"":1,""AddTime"":300,""ItemType"":2,""ItemId"":0,""Num"":6}]}") },
            { "connector.mailHandler.receiveMail", Ok(@"{""IsAll"":0,""MailId"":2,""Items"":[{""Type"":2,""KeyId"":0,""Num"":5}]}") },
        });
        // The Lobby's button asks for the mail; the reply opens the panel, a row per mail.
        Tap("Lobby/Mail");
        Transform mails = Panel("MailPanel").Find("Mails");
        Assert.Equal("2=0 x5", mails.Find("2/Item").GetComponent<UILabel>().text);
        Assert.False(mails.Find("4").gameObject.activeSelf);

        Tap("MailPanel/Mails/2/Receive");
        Assert.Equal(-1, AwaitReply("connector.mailHandler.receiveMail"));
        Assert.Contains("\"MAILID\":2", Sent("connector.mailHandler.receiveMail"));
        Assert.Equal(55, _gameData.GetPlayerInfo().Diamond);
        EngineLoop.Step();
        Assert.Equal("2=0 x6", mails.Find("2/Item").GetComponent<UILabel>().text);
        Assert.False(mails.Find("3").gameObject.activeSelf);
        Assert.Equal("2=0 x5", Panel("RewardBoxPanel").Find("Items").GetComponent<UILabel>().text);

        _server.SetReply("connector.mailHandler.receiveMail", Ok(@"{""IsAll"":1,""MailId"":-1,""Items"":[{""Type"":3,""KeyId"":0,""Num"":10},{""Type"":2,""KeyId"":0,""Num"":6}]}"));
        Tap("MailPanel/ReceiveAll");
        Assert.Equal(-1, AwaitReply("connector.mailHandler.receiveMail"));
        Assert.Contains("\"ISALL\":1", Sent("connector.mailHandler.receiveMail"));
        Assert.Equal(1010, _gameData.GetPlayerInfo().Gold);
        EngineLoop.Step();
        Assert.False(mails.Find("1").gameObject.activeSelf);
        Assert.Equal(2, ((List<CommonItem>)Lua("return CtrlManager.GetCtrl('RewardBox').args[1]")[0]).Count);
    }

    // ----------------------------------------------------------------------------------------
    // roulette

    [Fact]
    public void Roulette_WheelFromLuaHoldsTheTableRows_ASpinSetsTheDiamondsAndGivesTheItem()
    {
        CreateManagers();
        Connect(new Dictionary<string, string>
        {
            { "connector.rouletteHandler.getData", Ok(@"{""OpenTime"":3600,""Items"":[1,2,9],""GetItems"":[]}") },
            { "connector.rouletteHandler.turnOne", Ok(@"{""ItemId"":1,""Diamond"":40,""Items"":[{""Type"":3,""KeyId"":0,""Num"":500}]}") },
        });
        Lua("LuaFramework.LuaNetworkHelper.SendRequestGetRoulette()");
        Assert.Equal(-1, AwaitReply("connector.rouletteHandler.getData"));
        RouletteData wheel = _gameData.GetRouletteData();
        Assert.Equal(3600, wheel.OpenTime);
        Assert.Equal(new[] { 1, 2 }, wheel.Items.ConvertAll(r => r.Id).ToArray());
        Assert.Equal(1000, wheel.Items[0].ItemNum);

        Lua("LuaFramework.LuaNetworkHelper.SendRequestTurnOneRoulette()");
        Assert.Equal(-1, AwaitReply("connector.rouletteHandler.turnOne"));
        Assert.Contains("\"GUID\":\"guid-7\"", Sent("connector.rouletteHandler.turnOne"));
        Assert.Equal(40, _gameData.GetPlayerInfo().Diamond);
        Assert.Equal(1500, _gameData.GetPlayerInfo().Gold);
        Assert.Equal(new List<int> { 1 }, wheel.GetItems);
    }

    // ----------------------------------------------------------------------------------------
    // pooled projectiles

    [Fact]
    public void CastPool_ClonesTheBaseOncePerObjectInUse_AndHandsAStoredOneBackReset()
    {
        GameObject fight = new GameObject("CastObjs");
        fight.SetActive(false);
        CastObjManager casts = fight.AddComponent<CastObjManager>();
        casts.m_CastBaseObj = TestWorld.Child(fight, "Arrow");
        casts.m_BoomBaseObj = TestWorld.Child(fight, "Boom");
        fight.SetActive(true);
        Assert.Same(casts, CastObjManager.Instance);

        int inits = 0;
        int resets = 0;
        Action<GameObject> init = go => inits++;
        Action<GameObject> reset = go => resets++;
        GameObject first = casts.GetNewObj(5, init, reset);
        GameObject second = casts.GetNewObj(5, init, reset);
        Assert.NotSame(first, second);
        Assert.Equal("Arrow(Clone)", first.name);
        Assert.Equal(2, inits);

        casts.StoreObj(5, first);
        Assert.False(first.activeSelf);
        Assert.Same(first, casts.GetNewObj(5, init, reset));
        Assert.Equal(1, resets);
        Assert.Equal(2, inits);

        // Explosions have pools of their own, cloned from the explosion base.
        GameObject boom = casts.GetNewObj("fire");
        Assert.Equal("Boom(Clone)", boom.name);
        casts.StoreObj("fire", boom);
        Assert.Equal("Arrow(Clone)", casts.GetNewObj(5, init, reset).name);
        Assert.Same(boom, casts.GetNewObj("fire"));
    }

    // ----------------------------------------------------------------------------------------
    // generic widgets

    [Fact]
    public void StarWidgets_ShowTheStarsOfTheLevel()
    {
        // The shared star prefabs: the short badge, a count for one to five stars and its own sprite
        // for six to eight; the item star row, the item's stars lit and the rest hidden.
        TestWorld.AddManagers(ManagerName.Resource);
        GameObject holder = new GameObject("Holder");
        PublicTools.CreateSoldierStarShortMode(holder, 3, 0);
        PublicTools.CreateSoldierStarShortMode(holder, 7, 0);
        StarLevelShortController three = holder.transform.GetChild(0).GetComponent<StarLevelShortController>();
        StarLevelShortController seven = holder.transform.GetChild(1).GetComponent<StarLevelShortController>();
        Assert.Equal("3", three.m_one2FiveStarObj.FindChild("Count").GetComponent<UILabel>().text);
        Assert.False(three.m_six2EightStarObj.gameObject.activeSelf);
        Assert.Equal("Public_stars_03", seven.m_six2EightStarObj.spriteName);
        Assert.False(seven.m_one2FiveStarObj.gameObject.activeSelf);
        PublicTools.CreateSoldierStar(holder, 7, Vector3.zero, false);
        List<UISprite> itemStars = holder.transform.GetChild(2).GetComponent<StarLevelController>().m_spriteList;
        Assert.True(itemStars[6].gameObject.activeSelf);
        Assert.False(itemStars[5].gameObject.activeSelf);

        // The star row: the first stars show, laid out without gaps.
        GameObject row = new GameObject("Stars");
        UIGrid grid = row.AddComponent<UIGrid>();
        grid.cellWidth = 30f;
        SetStar stars = row.AddComponent<SetStar>();
        for (int i = 0; i < 5; i++)
        {
            TestWorld.Child(row, "Star" + i);
        }
        stars.SetStarLvl(2);
        Assert.True(row.transform.GetChild(1).gameObject.activeSelf);
        Assert.False(row.transform.GetChild(2).gameObject.activeSelf);
        Assert.Equal(30f, row.transform.GetChild(1).localPosition.x);
    }

    // ----------------------------------------------------------------------------------------
    // stamina and arena stamina

    [Fact]
    public void Login_StartsBothStaminaTimers_OnTheSharedServerClock()
    {
        CreateManagers();
        // The connector entry: stamina 10 of 60, arena stamina 2 of 10 whose last tick was 5400 s
        // before the server time, so the arena hour is half gone.
        Connect(new Dictionary<string, string>
        {
            { "connector.entryHandler.entry", Ok(@"{""Status"":1,""ServerTime"":100000,""Player"":{""GUID"":""10001"",""Id"":10001,
                ""CurPower"":10,""MaxPower"":60,""SpPower"":2,""MaxSp"":10,""SpTime"":94600}}") },
        });
        TestWorld.ChooseServer(_server, 902);
        PlayerLogin.Connect();
        Assert.True(TestWorld.RunFramesUntil(() => _gameData.GetPlayerInfo().GUID == "10001"));
        EngineLoop.Step();

        Assert.Equal(1800, LuaHelper.GetSpPowerNextTime());
        Assert.Equal(300, LuaHelper.GetPowerNextTime());

        // 300 s of frames: one stamina point; the arena hour goes on.
        EngineLoop.Run(300, 1f);
        PlayerInfo player = _gameData.GetPlayerInfo();
        Assert.Equal(11, player.CurPower);
        Assert.Equal(2, player.SpPower);
        Assert.Equal(1500, LuaHelper.GetSpPowerNextTime());

        // The rest of the arena hour: one arena point, and four more stamina points.
        EngineLoop.Run(1500, 1f);
        Assert.Equal(3, player.SpPower);
        Assert.Equal(16, player.CurPower);
        Assert.Equal(3600, LuaHelper.GetSpPowerNextTime());

        // At the limit nothing more comes and the count starts again from zero.
        player.CurPower = 60;
        EngineLoop.Run(600, 1f);
        Assert.Equal(60, player.CurPower);
        Assert.Equal(300, LuaHelper.GetPowerNextTime());
    }

    // ----------------------------------------------------------------------------------------
    // local reminders

    [Fact]
    public void Pause_SchedulesTheReminderTable_AndResumeCancelsThem()
    {
        CreateManagers();
        // A reminder left from an earlier run goes when the manager wakes.
        LocalNotification.SendRepeatingNotification(9, 8, 0, 60, "old", "old", new Color32(0, 0, 0, 0), false, false, false, string.Empty);
        NotificationManager notifications = AppFacade.Instance.AddManager<NotificationManager>(ManagerName.Notification);
        Assert.Empty(LocalNotification.Pending);
        notifications.OnInit();

        EngineLoop.SendApplicationPause(true);
        Assert.Equal(2, LocalNotification.Pending.Count);
        LocalNotification.Notification evening = LocalNotification.Pending[1];
        Assert.Equal(2, evening.id);
        Assert.Equal(18, evening.hour);
        Assert.Equal(0, evening.minute);
        Assert.Equal(86400, evening.loopTime);
        Assert.StartsWith("晚间体力", evening.message);

        EngineLoop.SendApplicationPause(false);
        Assert.Empty(LocalNotification.Pending);
    }

    // ----------------------------------------------------------------------------------------
    // sound

    [Fact]
    public void BattleSoundById_PlaysTheClipOfItsSoundRow_OnlyWhileSoundIsOn()
    {
        CreateManagers();
        GameObject fight = new GameObject("Fight");
        fight.AddComponent<SoundManager>();
        Fight.SoundSystem sounds = fight.AddComponent<Fight.SoundSystem>();
        SoundPlayer attack = TestWorld.WithChild<SoundPlayer>(fight, "AttackSound");
        sounds.m_SoundList.Add(attack);

        sounds.PlaySound(Fight.SoundType.Attack, 101);
        AudioSource source = attack.GetComponent<AudioSource>();
        Assert.Single(source.oneShotsPlayed);
        Assert.Equal("sword_swing", source.oneShotsPlayed[0].name);
        // The clip is kept: the same id gives the same clip.
        Assert.Same(source.oneShotsPlayed[0], SoundManager.Instance.GetAudioClip(101));

        // No sound for -1 or an id without a row; none while the option screen's sound is off.
        sounds.PlaySound(Fight.SoundType.Attack, -1);
        sounds.PlaySound(Fight.SoundType.Attack, 999);
        PlayerPrefs.SetInt(AppConst.AppPrefix + "SoundEffect", 0);
        sounds.PlaySound(Fight.SoundType.Attack, 101);
        Assert.Single(source.oneShotsPlayed);
    }

    // ----------------------------------------------------------------------------------------
    // the team screen's soldier boxes

    /// <summary>
    /// Swordsman 1 (level 5) and archer 2 (level 3) stand in team A; swordsman 3 and archer 4
    /// (level 1) stand in no team.
    /// </summary>
    private const string Soldiers = @"{""FightCapacity"":300,""Soldiers"":[
        {""Id"":1,""KeyId"":500101,""Star"":1,""Level"":5,""MaxLv"":5,""Evolve"":0,""Exp"":0,""Food"":2.0,""IsTeam"":10,""Locked"":0,""Status"":1,""FightCapacity"":100,""WeaponId"":-1,""ArmorId"":-1,""OrnamentId"":-1,""ShoesId"":-1},
        {""Id"":2,""KeyId"":500201,""Star"":1,""Level"":3,""MaxLv"":5,""Evolve"":0,""Exp"":0,""Food"":3.0,""IsTeam"":11,""Locked"":0,""Status"":1,""FightCapacity"":100,""WeaponId"":-1,""ArmorId"":-1,""OrnamentId"":-1,""ShoesId"":-1},
        {""Id"":3,""KeyId"":500101,""Star"":1,""Level"":1,""MaxLv"":5,""Evolve"":0,""Exp"":0,""Food"":2.0,""IsTeam"":0,""Locked"":0,""Status"":1,""FightCapacity"":100,""WeaponId"":-1,""ArmorId"":-1,""OrnamentId"":-1,""ShoesId"":-1},
        {""Id"":4,""KeyId"":500201,""Star"":1,""Level"":1,""MaxLv"":5,""Evolve"":0,""Exp"":0,""Food"":3.0,""IsTeam"":0,""Locked"":0,""Status"":1,""FightCapacity"":100,""WeaponId"":-1,""ArmorId"":-1,""OrnamentId"":-1,""ShoesId"":-1}]}";

    /// <summary>
    /// The Lobby's team button: the team screen with the soldiers of the login, the player holding
    /// gold.
    /// </summary>
    private TeamController ToTeam(int gold, Dictionary<string, string> replies)
    {
        replies["connector.entryHandler.entry"] = Ok(@"{""Status"":1,""ServerTime"":100000,""Player"":{""GUID"":""10001"",""Id"":10001,
            ""Level"":10,""Gold"":" + gold + @",""ATeamList"":[1,2,-1,-1,-1],""BTeamList"":[-1,-1,-1,-1,-1]}}");
        if (!replies.ContainsKey("connector.soldierHandler.sendPlayerSoldier"))
        {
            replies["connector.soldierHandler.sendPlayerSoldier"] = Ok(Soldiers);
        }
        ToLobby(replies);
        Tap("Lobby/Team");
        Assert.True(TestWorld.RunFramesUntil(() => TestWorld.CurScene() == GameScene.Team));
        EngineLoop.Step();
        return GameObject.FindWithTag("MainCamera").GetComponentInChildren<TeamController>();
    }

    [Fact]
    public void TeamSoldierInfo_EvolveOpensTheEvolveScreenOnTheSoldier_WhoseBreakthroughWantsTheGoldLacking()
    {
        ToTeam(300, new Dictionary<string, string>());
        // The archer's slot opens its box; its evolve button the evolve screen on it.
        Tap("Team/Members/Member1");
        Transform info = Panel("TeamSoldierInfoPanel");
        Assert.Equal("弓手", info.Find("Name").GetComponent<UILabel>().text);
        Assert.Equal("3/5", info.Find("Level").GetComponent<UILabel>().text);
        Tap("TeamSoldierInfoPanel/Evolve");
        Assert.True(TestWorld.RunFramesUntil(() => TestWorld.CurScene() == GameScene.SoldierCompound));
        Assert.Same(_gameData.GetPlayerSoldier(2), SoldierEvolveController.m_waitingEvolveSoldier);
        Assert.Null(GameObject.FindWithTag("MainCamera").transform.Find("TeamSoldierInfoPanel"));

        // The spare archer picked, the breakthrough's 500 gold are lacking: the box says so and
        // nothing is sent.
        Tap("SoldierCompound/Main/UpgradePanel/AddButton");
        Tap(Assert.Single(SoldierEvolveController.m_instance.m_EvolveList).gameObject);
        Tap("SoldierCompound/Main/OpenUpgrade/Confirm");
        Tap("SoldierCompound/Main/UpgradePanel/EvolveButton");
        Assert.Equal("金币不足", Panel("CostNotEnoughMessageBoxPanel").Find("Text").GetComponent<UILabel>().text);
        Assert.DoesNotContain(_server.Received, m => m.Route == "connector.soldierHandler.addSoldierExp");
    }

    [Fact]
    public void TeamSale_ALockedSoldierCannotBePicked_TheCostBoxSellsTheOther()
    {
        TeamController team = ToTeam(1000, new Dictionary<string, string>
        {
            { "connector.soldierHandler.lockSoldier", Ok("1") },
            { "connector.soldierHandler.sellSoldier", Ok("60") },
        });
        SoldierCard[] cards = team.wrapContent.GetComponentsInChildren<SoldierCard>();
        GameObject card3 = Array.Find(cards, c => c.GetSoldier().id == 3).gameObject;
        GameObject card4 = Array.Find(cards, c => c.GetSoldier().id == 4).gameObject;

        // Swordsman 3 locked from its box.
        Tap(card3);
        Panel("TeamSoldierInfoPanel");
        Tap("TeamSoldierInfoPanel/Lock");
        Assert.Equal(-1, AwaitReply("connector.soldierHandler.lockSoldier"));
        Assert.Contains("\"SOLDIERID\":3", Sent("connector.soldierHandler.lockSoldier"));
        Tap("TeamSoldierInfoPanel/Close");

        // In sell mode the locked card is passed over; the archer is sold for 60 gold once the cost
        // box is confirmed.
        Tap("Team/SellModeButton");
        Tap(card3);
        Tap(card4);
        Tap("Team/SellButton");
        Transform cost = Panel("CostMessageBoxPanel");
        Assert.Equal("出售1名士兵", cost.Find("Title").GetComponent<UILabel>().text);
        Assert.Equal("60", cost.Find("Cost").GetComponent<UILabel>().text);
        Tap("CostMessageBoxPanel/Ok");
        Assert.Equal(-1, AwaitReply("connector.soldierHandler.sellSoldier"));
        Assert.Contains("\"SOLDIERS\":[4]", Sent("connector.soldierHandler.sellSoldier"));
        Assert.Null(_gameData.GetPlayerSoldier(4));
        Assert.NotNull(_gameData.GetPlayerSoldier(3));
        Assert.Equal(1060, _gameData.GetPlayerInfo().Gold);
    }

    // ----------------------------------------------------------------------------------------
    // material source

    [Fact]
    public void MaterialSource_AMaterialOfTheEvolveScreenAndOfTheBagOpensTheStagesThatDropIt()
    {
        // Archer 4 is at the star evolve (its box's evolve button opens the screen on it); the bag
        // holds three evolve stones (2001).
        TeamController team = ToTeam(1000, new Dictionary<string, string>
        {
            { "connector.soldierHandler.sendPlayerSoldier", Ok(Soldiers.Replace(@"""Evolve"":0,""Exp"":0,""Food"":3.0,""IsTeam"":0", @"""Evolve"":4,""Exp"":0,""Food"":3.0,""IsTeam"":0")) },
            { "connector.itemHandler.sendPlayerItem", Ok(@"[{""Id"":101,""ItemId"":2001,""Type"":7,""Num"":3,""Level"":0,""SoldierId"":-1}]") },
        });
        Tap(Array.Find(team.wrapContent.GetComponentsInChildren<SoldierCard>(), c => c.GetSoldier().id == 4).gameObject);
        Panel("TeamSoldierInfoPanel");
        Tap("TeamSoldierInfoPanel/Evolve");
        Assert.True(TestWorld.RunFramesUntil(() => TestWorld.CurScene() == GameScene.SoldierCompound));
        EngineLoop.Step();

        // Its second material, the high evolve stone, drops in stages 4 to 6 and the expedition's second.
        Tap("SoldierCompound/Main/EvolvePanel/Stuff1");
        Transform stages = Panel("MaterialSynthesisPanel").Find("Grid");
        Assert.Equal(4, stages.childCount);
        Assert.Equal("-第2-1关", stages.GetChild(0).GetComponent<CopiesInfo>().m_CopiesName.text);
        Tap("MaterialSynthesisPanel/Close");

        // The materials button: the bag's stones, whose row opens the panel on them.
        Tap("SoldierCompound/Main/EvolvePanel/MyStuffButton");
        Assert.True(TestWorld.RunFramesUntil(() => TestWorld.CurScene() == GameScene.AdvancedMaterial));
        Assert.Equal("2001 x3", Panel("AdvancedMaterial/Materials/1").Find("Item").GetComponent<UILabel>().text);
        Assert.False(Panel("AdvancedMaterial/Materials/2").gameObject.activeSelf);
        Tap("AdvancedMaterial/Materials/1");
        Assert.Equal("-第1-1关", Panel("MaterialSynthesisPanel").Find("Grid").GetChild(0).GetComponent<CopiesInfo>().m_CopiesName.text);
        Tap("AdvancedMaterial/ReturnButton");
        Assert.True(TestWorld.RunFramesUntil(() => TestWorld.CurScene() == GameScene.SoldierCompound));
    }

    // ----------------------------------------------------------------------------------------
    // friends: adding one

    [Fact]
    public void AddFriend_TheInputBoxSendsThePlayerIdTyped_AndTheReplyShowsItsBox()
    {
        ToLobby(new Dictionary<string, string> { { "connector.friendHandler.searchFriend", Ok("{}") } });
        Tap("Lobby/Friend");
        Panel("FriendPanel");
        Tap("FriendPanel/Page1/AddButton");
        Panel("InputBoxPanel").Find("Input").GetComponent<UIInput>().value = "20001";
        Tap("InputBoxPanel/Ok");
        Assert.Equal(-1, AwaitReply("connector.friendHandler.searchFriend"));
        Assert.Contains("\"TARGET\":20001", Sent("connector.friendHandler.searchFriend"));
        Assert.Equal("添加好友成功", Panel("MessageBoxPanel").Find("Text").GetComponent<UILabel>().text);
    }

    // ----------------------------------------------------------------------------------------
    // activities

    [Fact]
    public void Activities_TheLobbyButtonOpensTheOpenGroups_AFinishedTaskMarksItsGroupAndTheLobby()
    {
        ToLobby(new Dictionary<string, string>
        {
            { "connector.taskHandler.getActTaskData", Ok(@"{""curMission"":[{""id"":201,""status"":1,""progress"":1},{""id"":101,""status"":0,""progress"":0}],
                ""finished"":[],""openActivity"":[2]}") },
        });
        Tap("Lobby/Activity");
        Transform groups = Panel("ActivityPanel").Find("Scroll/Wrap");
        EngineLoop.Step();
        TaskLeftEveryInfo first = groups.Find("Group0").GetComponent<TaskLeftEveryInfo>();
        Assert.Equal(2, first.getQuest.MGroup);
        Assert.Equal("Activity_Icon2", first.m_leftIcon.spriteName);
        Assert.True(first.m_NewIcon.gameObject.activeSelf);
        Assert.True(GameObject.FindWithTag("MainCamera").transform.Find("Lobby/ActivityNew").gameObject.activeSelf);
        Assert.Null(groups.Find("Group1").GetComponent<TaskLeftEveryInfo>().getQuest);
    }

    // ----------------------------------------------------------------------------------------
    // helpers

    /// <summary>
    /// The shipped tables, the boot scene's UI camera and the GameManager object with the managers, the tables loaded (DBDataManager.OnInit),
    /// the Lua boot scripts run, and a logged-in player of level 10.
    /// </summary>
    private void CreateManagers()
    {
        TestWorld.InstallSharedConfig(_dataPath, new Dictionary<string, string>());
        TestWorld.AddUICamera();
        TestWorld.AddManagers(ManagerName.Lua, ManagerName.Resource, ManagerName.DBData, ManagerName.GameData,
            ManagerName.Network, ManagerName.Control, ManagerName.Scene);
        _lua = AppFacade.Instance.GetManager<LuaScriptMgr>(ManagerName.Lua);
        _gameData = ManagerHelper.GetGameDataManager();
        ManagerHelper.GetDBDataManager().OnInit();
        Assert.NotNull(_lua.DoFile("Logic/Network"));
        Assert.NotNull(_lua.DoFile("Logic/GameManager"));
        Util.CallMethod("GameManager", "OnInitOK");

        PlayerInfo player = TestWorld.NewPlayer();
        player.HeadId = 1001;
        _gameData.SetPlayerInfo(player);
    }

    /// <summary>
    /// Starts the server stand-in with the given replies (route → reply body) and connects the
    /// game to it.
    /// </summary>
    private void Connect(Dictionary<string, string> replies)
    {
        foreach (KeyValuePair<string, string> reply in replies)
        {
            _server.SetReply(reply.Key, reply.Value);
        }
        _server.Start(0);
        TestWorld.ConnectTo(_server);
    }

    /// <summary>
    /// The game started as the Player starts it, the login button tapped (the shipped server entry
    /// pointed at the stand-in, whose entry reply is a player of level 10 with 1000 gold, 50 diamonds
    /// and head 1001 who has done the guides; the other replies given: route → reply body) and run to
    /// the Lobby.
    /// </summary>
    private void ToLobby(Dictionary<string, string> replies)
    {
        TestWorld.ToLobby(_server, @"{""GUID"":""10001"",""Id"":10001,""Nick"":""tester"",""Level"":10,""CurExp"":37,""Gold"":1000,
            ""Diamond"":50,""HeadId"":1001}", replies);
        _lua = AppFacade.Instance.GetManager<LuaScriptMgr>(ManagerName.Lua);
        _gameData = ManagerHelper.GetGameDataManager();
    }

    /// <summary>Runs frames until the panel is up under the UI camera.</summary>
    private static Transform Panel(string name)
    {
        Assert.True(TestWorld.RunFramesUntil(() => GameObject.FindWithTag("MainCamera").transform.Find(name) != null), "no panel " + name);
        return GameObject.FindWithTag("MainCamera").transform.Find(name);
    }

    /// <summary>A tap on the object at path below the UI camera.</summary>
    private static void Tap(string path)
    {
        Transform button = GameObject.FindWithTag("MainCamera").transform.Find(path);
        Assert.True(button != null, "no " + path);
        Tap(button.gameObject);
    }

    private static void Tap(GameObject go)
    {
        UICamera.Notify(go, "OnClick", null);
    }

    /// <summary>
    /// A successful reply body carrying data.
    /// </summary>
    private static string Ok(string data)
    {
        return "{\"code\":200,\"errcode\":-1,\"data\":" + data + "}";
    }

    /// <summary>
    /// Waits for the reply of route to reach its handler and returns its error code (-1 is success).
    /// </summary>
    private int AwaitReply(string route)
    {
        int errCode = 0;
        EventListener listener = EventDispatcher.GetInstance().RegisterFixedEventListener(route, ev => errCode = ev.GetInt("ErrCode"));
        Assert.True(TestWorld.RunFramesUntil(() => errCode != 0), "no reply on " + route);
        EventDispatcher.GetInstance().UnRegisterFixedEventListener(listener);
        return errCode;
    }

    /// <summary>
    /// The body of the last request the server received on route.
    /// </summary>
    private string Sent(string route)
    {
        GameServerStandIn.Message last = _server.Received.FindLast(m => m.Route == route);
        Assert.True(last != null, "nothing sent on " + route);
        return last.Body;
    }

    private object[] Lua(string chunk)
    {
        return _lua.DoString(chunk);
    }
}
