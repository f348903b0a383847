// PvP, events and special modes: the PvP/event hub, the arena (rank lists, records,
// rewards, revenge), the arena shop, endless mode, the world boss, the ancient battlefield and the
// tribe boss, the real-time lane PvP, the friend room and friend fight, buying attempts and the
// friends screen. Each screen is opened from its shipped layout as the game opens it (the scene
// change, or its prefab), its buttons tapped, its requests answered by the game-server stand-in over
// TCP, and the Lua boxes it opens read back from the shipped CtrlManager.
using System;
using System.Collections.Generic;
using LuaFramework;
using LuaFramework.Manager;
using UnityEngine;
using Xunit;
using static TestWorld;

/// <summary>
/// Builds on ScreenJobsTests for the scene manager, the game-server connection, the game data, the
/// Lua state, the error list and the helpers used throughout. Every test queues a route's answer
/// with Answer before the action that sends the request, then reads the request body back with
/// Sent.
/// </summary>
public class PvpJobsTests : ScreenJobsTests
{
    // The shipped data: the arena (system 10) opens at level 8, endless (14) at 10, the boss (13) at
    // 15 and the ancient battlefield (15) at 20; arena grades 1-6 (1: icon 1101, 2: icon 1201).

    public PvpJobsTests()
    {
        // The battle modes registered.
        FightDataManager.Instance().Init();
    }

    // ----------------------------------------------------------------------------------------
    // helpers

    private const string ArenaData = @"{
        ""own"":{""PlayerId"":7,""Nick"":""tester"",""Rank"":4,""Score"":3200,""Grade"":1,""State"":-1},
        ""rankList"":[{""PlayerId"":11,""Nick"":""ann"",""Rank"":1,""Score"":5000,""Grade"":1,""Lv"":30},
                      {""PlayerId"":12,""Nick"":""bob"",""Rank"":2,""Score"":1500,""Grade"":2,""Lv"":20}],
        ""ownFriend"":{""PlayerId"":7,""Rank"":1,""Score"":3200,""Grade"":1},
        ""friendList"":[{""PlayerId"":11,""Nick"":""ann"",""Rank"":1,""Score"":5000,""Grade"":1}],
        ""settleTime"":1700000000,""shopTime"":90061,""rewardFlag"":1,""winTimes"":3}";

    /// <summary>
    /// The hub screen as the scene opens it.
    /// </summary>
    private InstancePVP OpenHub()
    {
        // The hub is opened by a scene change. The single engine step lets that change take effect
        // before SceneRoot is read.
        _scenes.ChangeScene(GameScene.InstancePVP);
        EngineLoop.Step();
        return _scenes.SceneRoot.GetComponent<InstancePVP>();
    }

    /// <summary>
    /// The arena opened from the hub's arena button.
    /// </summary>
    private ArenaController OpenArena()
    {
        OpenHub();
        // Queued before the tap, so the getArenaData request the arena button sends finds its
        // answer and the arena scene can open.
        Answer(_server, "connector.battleHandler.getArenaData", ArenaData);
        Tap("Move/Grid/Arena");
        WaitForScene(GameScene.Arena, _errors);
        ArenaController arena = _scenes.SceneRoot.GetComponent<ArenaController>();
        // One more step after the arena scene opens lets the screen act on the answered data
        // before callers read its labels; NoErrors then checks nothing failed on the way.
        EngineLoop.Step();
        NoErrors(_errors);
        return arena;
    }

    // ----------------------------------------------------------------------------------------
    // PvP/event hub

    [Fact]
    public void Hub_ShowsOpenModes_ArenaButtonFetchesRanksAndOpensTheArena_ShopOpensWithItsCountdown()
    {
        // The player is at level 10 here, which the unlock levels in the class comment turn into
        // these four button states.
        InstancePVP hub = OpenHub();
        // Level 10: the arena and endless are open, the boss (15) and the ancient battlefield (20) not.
        Assert.True(hub.mBtnPVP.activeSelf);
        Assert.True(hub.mBtnEndless.activeSelf);
        Assert.False(hub.mBtnBoss.activeSelf);
        Assert.False(hub.mBtnAncientBattle.activeSelf);

        // The shop: its countdown (seconds) is shown as days, hours, minutes.
        Answer(_server, "connector.shopHandler.getArenaShopData", @"{""countdown"":90061,""goods"":[]}");
        Tap("Shop");
        WaitForCtrl("ArenaShop");
        Assert.Contains("\"REFRESH\":0", Sent(_server, "connector.shopHandler.getArenaShopData"));

        Answer(_server, "connector.battleHandler.getArenaData", ArenaData);
        Tap("Move/Grid/Arena");
        // The arena request carries the player's GUID; ArenaData's own entry has the matching
        // PlayerId 7.
        Assert.Contains("\"GUID\":\"guid-7\"", Sent(_server, "connector.battleHandler.getArenaData"));
        WaitForScene(GameScene.Arena, _errors);
        // The hub's arena button makes PVPFight the current battle before the arena scene opens,
        // so fights started from the arena use it.
        Assert.Equal(PVPFight.Name, FightDataManager.Instance().CurrentBattle.InstanceName);
        Assert.NotNull(_scenes.SceneRoot.GetComponent<ArenaController>());
    }

    // ----------------------------------------------------------------------------------------
    // arena

    [Fact]
    public void Arena_ShowsOwnGradeAndTheWorldAndFriendRankings()
    {
        ArenaController arena = OpenArena();
        Assert.Equal("tester", arena.mNameLabel.text);
        // Rank and score are copied from ArenaData's "own" entry (Rank 4, Score 3200).
        Assert.Equal("4", arena.mRankLabel.text);
        Assert.Equal("3200", arena.mScoreLabel.text);
        // Grade 1, icon 1101: Arena_Dan1 with one mark.
        Assert.Equal("Arena_Dan1", arena.mGradeSprite.spriteName);
        Assert.Equal("I", arena.mGradeLabel.text);
        // ArenaData sets rewardFlag to 1 and the new-reward icon is expected on; opening the
        // rewards in the next test turns it off.
        Assert.True(arena.m_iconNew.gameObject.activeSelf);

        Transform world = arena.mEarthRankList.transform;
        // One row per rankList entry. Bob's row has grade 2 and takes the Arena_Dan2 sprite, while
        // the friend list holds a single row.
        Assert.Equal(2, world.childCount);
        ArenaEveryInfo second = world.GetChild(1).GetComponent<ArenaEveryInfo>();
        Assert.Equal("bob", second.m_rankName.GetComponent<UILabel>().text);
        Assert.Equal("Arena_Dan2", second.m_levelIcon.GetComponent<UISprite>().spriteName);
        Assert.Equal(1, arena.mFriendRankList.transform.childCount);
    }

    [Fact]
    public void ArenaRecordsRewardsAndRevenge()
    {
        ArenaController arena = OpenArena();

        // Records: newest first; the revenge button shows where revenge is possible.
        Answer(_server, "connector.battleHandler.getArenaRecord", @"[
            {""OpponentName"":""old"",""IsWin"":1,""Challenge"":0,""Revenge"":0,""GetScore"":12,""Time"":100},
            {""OpponentName"":""new"",""IsWin"":0,""Challenge"":1,""Revenge"":1,""GetScore"":-8,""Time"":200}]");
        Tap("RecordButton");
        // The record panel appears only after the answer arrives, so the test runs frames until it
        // is active instead of checking at once.
        Assert.True(RunFramesUntil(() => arena.battleRecord.activeSelf));
        Transform records = arena.RecordScrollView.transform.Find("Grid");
        Assert.Equal(2, records.childCount);
        // Row 0 is the record with Time 200. Its GetScore of -8 is shown as is, while the older
        // +12 gets a plus sign, and its Revenge of 1 shows the button.
        ArenaRecordInfo newest = records.GetChild(0).GetComponent<ArenaRecordInfo>();
        Assert.Equal("new", newest.m_rankName.GetComponent<UILabel>().text);
        Assert.Equal("-8", newest.m_RankScore.GetComponent<UILabel>().text);
        Assert.True(newest.m_Button.activeSelf);
        Assert.Equal("+12", records.GetChild(1).GetComponent<ArenaRecordInfo>().m_RankScore.GetComponent<UILabel>().text);

        // Rewards: a row per unclaimed reward; claiming sends its id and the items reach the player.
        Answer(_server, "connector.battleHandler.getArenaRewardData", @"[
            {""Id"":31,""Type"":1,""Score"":3100,""Time"":90061,""Reward"":[{""ItemType"":2,""ItemNum"":20}]}]");
        Tap("RewardButton");
        Assert.True(RunFramesUntil(() => arena.battleReward.activeSelf));
        // Opening the rewards clears the new-reward icon that ArenaData's rewardFlag had turned
        // on.
        Assert.False(arena.m_iconNew.gameObject.activeSelf);
        Transform rewards = arena.RewardScrollView.transform.Find("Grid");
        Assert.Equal(1, rewards.childCount);
        ArenaRewardInfo reward = rewards.GetChild(0).GetComponent<ArenaRewardInfo>();
        Assert.Equal("Arena_Dan1", reward.m_rankIcon.spriteName);
        // m_LeftValue shows the ItemNum of 20 from the reward's single item.
        Assert.Equal("20", reward.m_LeftValue.text);
        Answer(_server, "connector.battleHandler.getReward", @"[{""Type"":2,""KeyId"":0,""Num"":20,""BackId"":-1}]");
        // Tap with a transform looks for "Receive" inside that reward row, so it hits this row's
        // button and no other.
        Tap(reward.transform, "Receive");
        Assert.Contains("\"ID\":31", Sent(_server, "connector.battleHandler.getReward"));
        // The claim's answer gives 20 items of type 2, which go to Diamond; the wait ends when the
        // balance reaches 70.
        Assert.True(RunFramesUntil(() => _gameData.GetPlayerInfo().Diamond == 70));
        // The claimed reward leaves the stored reward list, and it held only this one.
        Assert.Empty(PlayerDataManager.GetInstance().PVPRewardList.Value);
        NoErrors(_errors);

        // Revenge (asked by the Lua record box): the arena battle is chosen and the friend list
        // fetched for the battle preparation.
        FightDataManager.Instance().SetBattle(NoneFight.Name);
        Answer(_server, "connector.battleHandler.revenge", "{}");
        Answer(_server, "connector.friendHandler.getFriendData", "[]");
        // The request is made from Lua, the way the Lua record box's button makes it, with
        // opponent record id 44.
        _lua.DoString("NetManager.PVPDataReq.SendRequestPvpRevenge(44)");
        Assert.Contains("\"ID\":44", Sent(_server, "connector.battleHandler.revenge"));
        WaitForScene(GameScene.BattlePrepare, _errors);
        Assert.Equal(PVPFight.Name, FightDataManager.Instance().CurrentBattle.InstanceName);
    }

    [Fact]
    public void ArenaResult_ShowsBothPlayersScoresAndGrades_ATapGoesBackToTheArena()
    {
        OpenArena();
        // The battle made current when the arena opened, used here to send its entry and its
        // settlement directly.
        Battle arena = FightDataManager.Instance().CurrentBattle;
        Answer(_server, "connector.battleHandler.entryPVP", @"{""enemyInfo"":{""Id"":12,""Nick"":""bob"",""Type"":1,""Lv"":18,""Score"":1500},
            ""enemyS"":[],""treasure"":[],""friendSoldier"":[]}");
        // SendRequest posts entryPVP. Its answer's enemy Id 12 lands in pvpOtherId, which is what
        // the wait checks.
        arena.SendRequest();
        Assert.True(RunFramesUntil(() => PlayerDataManager.GetInstance().pvpOtherId.Value == 12));
        Answer(_server, "connector.battleHandler.settlement", @"{""BattleId"":300201,""IsWin"":1,""Score"":3220,""AddScore"":20}");
        // The arguments are battle 300201, opponent 12, a win and two empty lists. The settlement
        // answer's Score 3220 and AddScore 20 become the BattleResult awaited below.
        arena.SendSettleRequest(300201, 12, true, new List<int>(), new List<int>());
        Assert.True(RunFramesUntil(() => PlayerDataManager.GetInstance().BattleResult.Value != null));

        // The settle scene is opened by hand once BattleResult is set, and the screen then reads
        // that stored result.
        _scenes.ChangeScene(GameScene.BattleSettle);
        EngineLoop.Step();
        PVPWinSettleController screen = _scenes.SceneRoot.GetComponentInChildren<PVPWinSettleController>();
        Assert.True(screen.m_pvpSettleObj.activeSelf);
        // A gain of 20 is shown with a plus and a space; the lane test's loss of 20 is shown as
        // "-20".
        Assert.Equal("+ 20", screen.m_openScore.text);
        Assert.Equal("tester", screen.m_leftName.text);
        // The left score is the settlement's 3220, not the 3200 the arena showed before the fight.
        Assert.Equal("3220", screen.m_leftScore.text);
        Assert.Equal("王者", screen.m_leftGrade.text);
        Assert.Equal("bob", screen.m_rightName.text);
        Assert.Equal("黄金", screen.m_rightGrade.text);
        Answer(_server, "connector.battleHandler.getArenaData", ArenaData);
        // getArenaData is queued first because going back to the arena fetches the ranks again.
        screen.OnClick();
        WaitForScene(GameScene.Arena, _errors);
    }

    // ----------------------------------------------------------------------------------------
    // endless mode

    private const string EndlessData = @"{""curTime"":0,
        ""friend"":[{""PlayerId"":11,""Nick"":""ann"",""Score"":500,""Lv"":30}],
        ""myEndless"":{""Score"":800,""Count"":2,""BuyEndlessC"":0}}";

    private EndLessController OpenEndless()
    {
        // Level 25 is above every unlock level in the class comment, so all hub buttons are open;
        // the assertion checks the endless one before tapping it.
        _gameData.GetPlayerInfo().Level = 25;
        Assert.True(OpenHub().mBtnEndless.activeSelf);
        Answer(_server, "connector.battleHandler.getEndlessData", EndlessData);
        Tap("Move/Grid/Endless");
        // The tap sends getEndlessData with the answer queued just before; the endless scene opens
        // after that.
        WaitForScene(GameScene.EndLess, _errors);
        EndLessController endless = _scenes.SceneRoot.GetComponent<EndLessController>();
        EngineLoop.Step();
        NoErrors(_errors);
        return endless;
    }

    [Fact]
    public void Endless_ShowsFriendsRankingAndOwnAttempts_FightGoesToTheBattlePrepare()
    {
        EndLessController endless = OpenEndless();
        Battle battle = FightDataManager.Instance().CurrentBattle;
        // The endless button makes EndLessFight current with a cost of 3; the boss has 6 and the
        // ancient battlefield 4.
        Assert.Equal(EndLessFight.Name, battle.InstanceName);
        Assert.Equal(3, battle.Cost);

        // The player (800) ranks above the friend (500).
        Assert.Equal("1", endless.myRankShow.GetComponent<UILabel>().text);
        Assert.Equal("800", endless.myScoreShow.GetComponent<UILabel>().text);
        // The attempts label shows myEndless.Count, which is 2.
        Assert.Equal("2", endless.m_countLabel.text);
        Transform rows = endless.EarthScrollView.transform.Find("Grid");
        Assert.Equal(2, rows.childCount);
        Assert.Equal("tester", rows.GetChild(0).GetComponent<ArenaEveryInfo>().m_rankName.GetComponent<UILabel>().text);
        Assert.Equal("ann", rows.GetChild(1).GetComponent<ArenaEveryInfo>().m_rankName.GetComponent<UILabel>().text);
        // With at least one row the empty-list box stays hidden.
        Assert.False(endless.boxEmpty.activeSelf);

        // The buy button opens the Lua buy box for endless attempts (7).
        Tap("Plus");
        Assert.Equal(7.0, Convert.ToDouble(CtrlArg("BuyMessageBox", 1)));

        // The fight button fetches the friend list for the battle preparation. Assert.Single then
        // checks that ann's single entry was stored.
        Answer(_server, "connector.friendHandler.getFriendData", @"[{""playerId"":11,""nick"":""ann"",""level"":30}]");
        Tap("Fight");
        WaitForScene(GameScene.BattlePrepare, _errors);
        Assert.Single(PlayerDataManager.GetInstance().GetFriendDate());
    }

    /// <summary>Runs the battle until the player's wall offers its revive (the shipped config turns the
    /// offers on), and gives it up.</summary>
    private static void GiveUpTheRevive()
    {
        // Waits up to 60000 frames for the Lua revive box to be opened with a fifth argument. That
        // argument is the EventDelegate executed on the next line to decline the offer.
        Assert.True(RunFramesUntil(() => CtrlArg("FightRevivedShop", 5) != null, 60000));
        ((EventDelegate)CtrlArg("FightRevivedShop", 5)).Execute();
    }

    private static List<Fight.Role> Enemies()
    {
        // The test battles keep their roles under TrackLine.NONE; this keeps only the enemy camp.
        return Fight.RoleManager.Instance.GetRoleList(TrackLine.NONE).FindAll(r => r.Info.RoleCamp == Fight.Camp.Enemy);
    }

    [Fact]
    public void EndlessBattle_BringsTheWavesOfTheRows_EndsWhenThePlayersWallFalls_AndSettles()
    {
        // The waves of the shipped rows (2 imps, 3 frogs, 4 imps, ...) 10-15 s apart.
        OpenEndless();
        // keyId 300101 is also the BattleId the checkout answer carries.
        Answer(_server, "connector.battleHandler.entryEndless", @"{""battleId"":2,""keyId"":300101,""skillUseNum"":0,""power"":{""type"":1,""num"":7},""friendSoldier"":[]}");
        FightDataManager.Instance().CurrentBattle.SendRequest();
        // The local player exists only once the entry answer has been handled, so the fight scene
        // is opened after this wait.
        Assert.True(RunFramesUntil(() => Fight.FightData.GetInstance().LocalPlayer != null));
        // The checkout is queued here because the battle sends it by itself when the wall falls,
        // long after this point.
        Answer(_server, "connector.endlessHandler.checkoutEndless", @"{""BattleId"":300101,""IsWin"":0,""Score"":1200}");
        _scenes.ChangeScene(GameScene.Fight);
        EngineLoop.Step();
        // Right after the fight scene opens only the first wave, two imps, is on the field.
        Assert.Equal(2, Enemies().Count);
        // At 30 frames a second (the lane test's food growth shows this rate), 330 frames are 11
        // seconds. That is past the 10-second minimum gap, so the three frogs arrive: 2 + 3 = 5.
        EngineLoop.Run(30 * 11);
        Assert.Equal(5, Enemies().Count);
        // They take the wall, once the revive it offers is given up; the settlement reports the waves that came.
        GiveUpTheRevive();
        Assert.True(RunFramesUntil(() => _server.Received.Exists(m => m.Route == "connector.endlessHandler.checkoutEndless"), 60000));
        // The pattern takes any single digit from 3 to 9 after COUNT, so the exact wave count
        // within that range does not matter.
        Assert.Matches("\"COUNT\":[3-9]", Sent(_server, "connector.endlessHandler.checkoutEndless"));
        WaitForScene(GameScene.BattleSettle, _errors);
        Assert.Equal(SettleType.Settle_Endless, PlayerDataManager.GetInstance().BattleResult.Value.Type);
    }

    // ----------------------------------------------------------------------------------------
    // world boss

    [Fact]
    public void Boss_ShowsTheBossOwnDamageAndRanking_FightNeedsAttemptsAndAnOpenBoss()
    {
        // Level 25 clears the boss unlock of 15 from the class comment.
        _gameData.GetPlayerInfo().Level = 25;
        OpenHub();
        Answer(_server, "connector.battleHandler.getBossData", @"{
            ""bossInfo"":{""Id"":5,""BossId"":1,""Flag"":1,""Duration"":0},
            ""myBoss"":{""Rank"":1,""Harm"":1000,""Count"":1,""BuyBossC"":0},
            ""rankList"":[{""PlayerId"":11,""Nick"":""ann"",""Score"":5000,""Rank"":0},
                          {""PlayerId"":7,""Nick"":""tester"",""Score"":1000,""Rank"":1}]}");
        Tap("Move/Grid/Boss");
        WaitForScene(GameScene.BossFight, _errors);
        Battle battle = FightDataManager.Instance().CurrentBattle;
        Assert.Equal(BossFight.Name, battle.InstanceName);
        // The boss button makes BossFight current with a cost of 6.
        Assert.Equal(6, battle.Cost);
        EngineLoop.Step();
        NoErrors(_errors);

        BossFightController boss = _scenes.SceneRoot.GetComponent<BossFightController>();
        // The boss name comes from BossId 1 in the shipped data; it is compared as the label's
        // exact text.
        Assert.Equal("巨魔王", boss.m_bossNameLabel.text);
        Assert.Equal("tester", boss.myNameShow.GetComponent<UILabel>().text);
        // Ranks are shown from 1.
        Assert.Equal("2", boss.myRankShow.GetComponent<UILabel>().text);
        Assert.Equal("1000", boss.myScoreShow.GetComponent<UILabel>().text);
        // The attempts label shows myBoss.Count.
        Assert.Equal("1", boss.m_countValue.text);

        Tap("RankButton");
        // The rank panel opens at once; it needs no server request.
        Assert.True(boss.m_rankBossPanel.activeSelf);
        Transform rows = boss.m_bossrank.m_WrapContent.transform;
        // Ann's rank of 0 is shown as "1". Row 2 is hidden because only two entries were answered.
        Assert.Equal("1", rows.GetChild(0).GetComponent<BossEveryInfo>().m_Rank.GetComponent<UILabel>().text);
        Assert.Equal("tester", rows.GetChild(1).GetComponent<BossEveryInfo>().m_rankName.GetComponent<UILabel>().text);
        // The border line of the second row (the player's) is expected hidden.
        Assert.False(rows.GetChild(1).Find("Node/BorderLine").gameObject.activeSelf);
        Assert.False(rows.GetChild(2).gameObject.activeSelf);

        // The buy box for boss attempts.
        Tap("Plus");
        Assert.Equal(6.0, Convert.ToDouble(CtrlArg("BuyMessageBox", 1)));

        // With no attempts left the fight is refused with a message.
        PlayerDataManager.GetInstance().bossShowData.Value.myBoss.Count = 0;
        Tap("Fight");
        // The MessageBox's first argument is the text key, compared as is.
        Assert.Equal("Boss_BossFightController_warn1", CtrlArg("MessageBox", 1));

        // With one attempt back the same button passes its check and fetches the friend list for
        // the preparation.
        PlayerDataManager.GetInstance().bossShowData.Value.myBoss.Count = 1;
        Answer(_server, "connector.friendHandler.getFriendData", "[]");
        Tap("Fight");
        WaitForScene(GameScene.BattlePrepare, _errors);
    }

    [Fact]
    public void BossBattle_BringsTheBossOfTheBossRow_EndsWhenThePlayersWallFalls_AndSettles()
    {
        _gameData.GetPlayerInfo().Level = 25;
        OpenHub();
        Answer(_server, "connector.battleHandler.getBossData", @"{""bossInfo"":{""Id"":5,""BossId"":1,""Flag"":1,""Duration"":0},
            ""myBoss"":{""Rank"":1,""Harm"":1000,""Count"":1,""BuyBossC"":0},""rankList"":[]}");
        Tap("Move/Grid/Boss");
        WaitForScene(GameScene.BossFight, _errors);
        // The boss entry is sent directly from the current battle, the way the battle preparation
        // would send it.
        Answer(_server, "connector.battleHandler.entryBoss", @"{""battleId"":3,""keyId"":5,""skillUseNum"":0,""power"":{""type"":1,""num"":4},""friendSoldier"":[]}");
        FightDataManager.Instance().CurrentBattle.SendRequest();
        Assert.True(RunFramesUntil(() => Fight.FightData.GetInstance().LocalPlayer != null));
        // Queued ahead of time because the battle sends checkoutBoss by itself when the player's
        // wall falls.
        Answer(_server, "connector.bossHandler.checkoutBoss", @"{""IsWin"":0,""Score"":5000,""RankGold"":-1,""Reward"":[]}");
        _scenes.ChangeScene(GameScene.Fight);
        EngineLoop.Step();
        // Assert.Single returns the only enemy, which must be flagged as the boss.
        Assert.True(Assert.Single(Enemies()).Info.m_IsBoss);
        GiveUpTheRevive();
        Assert.True(RunFramesUntil(() => _server.Received.Exists(m => m.Route == "connector.bossHandler.checkoutBoss"), 60000));
        WaitForScene(GameScene.BattleSettle, _errors);
        Assert.Equal(SettleType.Settle_Boss, PlayerDataManager.GetInstance().BattleResult.Value.Type);
    }

    // ----------------------------------------------------------------------------------------
    // ancient battlefield and tribe boss

    private const string EnemyData = @"{""enemyInfo"":{""Id"":21,""Nick"":""foe"",""UpCityLv"":3},
        ""enemyS"":[],""treasure"":[],""friendSoldier"":[]}";

    [Fact]
    public void AncientBattlefieldEntryAndSettle_TribeBossEntryTakesTheBossHpAsTheWall()
    {
        // The ancient battlefield opens at level 20.
        _gameData.GetPlayerInfo().Level = 20;
        OpenHub();
        // The ancient battlefield's button needs no answered data to open its scene.
        Tap("Move/Grid/Ancient");
        WaitForScene(GameScene.AncientBattle, _errors);

        FightDataManager.Instance().SetBattle(AncientFight.Name);
        Battle ancient = FightDataManager.Instance().CurrentBattle;
        // Reset ties the battle to the ancient copy's id, which reappears below as
        // FightInfo.BattleId; the cost is 4.
        ancient.Reset(Fight.FightData.AncientCopiesID);
        Assert.Equal(4, ancient.Cost);
        Answer(_server, "connector.battleHandler.entryBattlefield", EnemyData);
        ancient.SendRequest();
        // The entry request carries the player's GUID, as the arena request does.
        Assert.Contains("\"GUID\":\"guid-7\"", Sent(_server, "connector.battleHandler.entryBattlefield"));
        // EnemyData's enemy Id 21 arrives in pvpOtherId once the entry answer has been handled.
        Assert.True(RunFramesUntil(() => PlayerDataManager.GetInstance().pvpOtherId.Value == 21));
        Fight.FightData fight = Fight.FightData.GetInstance();
        Assert.Equal(Fight.FightData.AncientCopiesID, fight.FightInfo.BattleId);
        Assert.Equal("WallLeft1", fight.FightInfo.CityWallSkin);
        // The opponent's city level 3 gives a wall of 1800 * 3 * 4 / 2.
        Assert.Equal(10800f, fight.FightInfo.CityWalMaxHp);

        // The ancient battlefield settles on the arena handler's checkoutArena route.
        Answer(_server, "connector.arenaHandler.checkoutArena", @"{""IsWin"":1,""Score"":1300,""AddScore"":20,""Rank"":9,""RankGold"":50,""Reward"":[]}");
        ancient.SendSettleRequest(Fight.FightData.AncientCopiesID, 21, true, new List<int>(), new List<int>());
        Assert.Contains("\"ISWIN\":1", Sent(_server, "connector.arenaHandler.checkoutArena"));
        Assert.True(RunFramesUntil(() => PlayerDataManager.GetInstance().BattleResult.Value != null));
        // RankGold 50 is added to the player's gold, giving 1050. The friend-fight test's RankGold
        // of -1 leaves gold at 1000.
        Assert.Equal(1050, _gameData.GetPlayerInfo().Gold);
        // Its result shows the ancient part; a tap goes back to the ancient battlefield.
        _scenes.ChangeScene(GameScene.BattleSettle);
        EngineLoop.Step();
        PVPWinSettleController screen = _scenes.SceneRoot.GetComponentInChildren<PVPWinSettleController>();
        // The ancient result shows its own part, m_SuceObj, instead of the arena's score panel.
        Assert.True(screen.m_SuceObj.activeSelf);
        screen.OnClick();
        WaitForScene(GameScene.AncientBattle, _errors);

        // The tribe boss: its entry goes to its own route, and the boss hp is the wall.
        FightDataManager.Instance().SetBattle(TribeBossFight.Name);
        Battle tribe = FightDataManager.Instance().CurrentBattle;
        // LevelID becomes FightInfo.BattleId (1 below), while the answer's battleId 8 goes to
        // PlayerDataManager.battleId.
        tribe.LevelID = 1;
        Answer(_server, "connector.battleHandler.entryTribeBossBattle", @"{""battleId"":8,""keyId"":1,""skillUseNum"":0,""bossHp"":25000,
            ""power"":{""type"":0,""num"":12},""friendSoldier"":[]}");
        tribe.SendRequest();
        // The returned body is not needed; the call only requires that the request was sent.
        Sent(_server, "connector.battleHandler.entryTribeBossBattle");
        Assert.True(RunFramesUntil(() => PlayerDataManager.GetInstance().battleId.Value == 8));
        Assert.Equal(1, fight.FightInfo.BattleId);
        Assert.Equal(25000f, fight.FightInfo.CityWalMaxHp);
        // The answer's power num of 12 becomes the player's CurPower.
        Assert.Equal(12, _gameData.GetPlayerInfo().CurPower);
        NoErrors(_errors);
    }

    // ----------------------------------------------------------------------------------------
    // friend room and friend fight

    [Fact]
    public void FriendRoom_SplitsTheFriendsTeams_FightAndSettleMarkTheFriendFought()
    {
        ArenaController arena = OpenArena();
        // The friend list as the login sync left it.
        PlayerDataManager.GetInstance().SetFriendDate(new List<Friend> { new Friend { playerId = 11, nick = "ann", level = 30, canHelp = 1 } });

        // A ranking row's room button (Lua) visits the friend's room.
        arena.m_RankBaseDataTemp = PlayerDataManager.GetInstance().PVPRankDataList.Value[0];
        // The team entries' IsTeam values (10, 21, 12) decide the split checked below: 10 and 12
        // go to teamA and 21 to teamB.
        Answer(_server, "connector.friendHandler.entryFriendRoom", @"{""friendId"":11,""playerName"":""ann"",""headId"":2,""level"":30,
            ""levelType"":1,""mainArm"":500101,""serverTime"":1700000000,""teamList"":[
            {""Id"":1,""KeyId"":500101,""Level"":5,""MaxLv"":30,""Star"":2,""IsTeam"":10},
            {""Id"":2,""KeyId"":500101,""Level"":6,""MaxLv"":30,""Star"":2,""IsTeam"":21},
            {""Id"":3,""KeyId"":500101,""Level"":7,""MaxLv"":30,""Star"":2,""IsTeam"":12}]}");
        // The Lua call stands in for the room button of a ranking row; the row's data was set on
        // the arena just before.
        _lua.DoString("NetManager.FriendDataReq.SendRequestFindFriendInfoData(11)");
        Assert.Contains("\"FRIENDID\":11", Sent(_server, "connector.friendHandler.entryFriendRoom"));
        WaitForScene(GameScene.FriendFight, _errors);
        FriendInfoData room = PlayerDataManager.GetInstance().GetFriendInfoData();
        Assert.Equal("ann", room.playerName);
        // teamA keeps the answer's order, levels 5 then 7, from the entries with IsTeam 10 and 12.
        Assert.Equal(new[] { 5, 7 }, room.teamA.ConvertAll(x => x.lv).ToArray());
        Assert.Single(room.teamB);
        Assert.Equal("ann", PlayerDataManager.GetInstance().GetRankBase().Nick);
        // The single friend record is looked up from the friend list set above, by the visited
        // friend's id.
        Assert.Equal(11, PlayerDataManager.GetInstance().GetFriendSignleData().playerId);

        // The fight: the friend's team is the opponent.
        FightDataManager.Instance().SetBattle(FriendFight.Name);
        Answer(_server, "connector.battleHandler.entryFriend", EnemyData);
        // The arguments are friend 11, item list [4] and -1. The body checks below show the first
        // two as FRIENDID and PROPS.
        NetManager.FriendDataReq.SendRequestFriendFight(11, new List<int> { 4 }, -1);
        string body = Sent(_server, "connector.battleHandler.entryFriend");
        Assert.Contains("\"FRIENDID\":11", body);
        Assert.Contains("\"PROPS\":[4]", body);
        // The opponent takes EnemyData's Id 21, not the friend's id 11, so the entry answer alone
        // decides who the other player is.
        Assert.True(RunFramesUntil(() => Fight.FightData.GetInstance().OtherPlayer != null
            && Fight.FightData.GetInstance().OtherPlayer.Info.Id == 21));
        Assert.Equal(FriendFight.Name, Fight.FightData.GetInstance().FightInfo.BattleType);

        Answer(_server, "connector.friendHandler.fightOver", @"{""IsWin"":1,""Score"":0,""AddScore"":0,""Rank"":0,""RankGold"":-1,""Reward"":[]}");
        // ISWIN 1 in the body comes from the second argument.
        NetManager.FriendDataReq.SendRequestSettleFight(11, 1, new List<int>());
        Assert.Contains("\"ISWIN\":1", Sent(_server, "connector.friendHandler.fightOver"));
        // After the settlement the friend's isBattle becomes 10, marking the friend as fought.
        Assert.True(RunFramesUntil(() => PlayerDataManager.GetInstance().GetFriendDate()[0].isBattle == 10));
        // RankGold -1 adds nothing, so gold stays at 1000.
        Assert.Equal(1000, _gameData.GetPlayerInfo().Gold);
    }

    // ----------------------------------------------------------------------------------------
    // buying and resetting attempts

    // EventDefine (internal): the money refresh and the attempt counts' events.
    private const string RefreshMoney = "refresh_money";
    private const string BattleCount = "battle_count";

    [Fact]
    public void BuySpecialEntriesAndResetAStage_TheBoughtEndlessAttemptsShowOnTheScreen()
    {
        int moneyRefreshes = 0;
        // Counts the refresh_money events, one for each money change the answers below cause.
        EventDispatcher.GetInstance().RegisterCustomEventListener(RefreshMoney, ev => moneyRefreshes++);
        // The special copy 301 starts with hasEnt 0 and buyCount 0 in chapter 1, so each changed
        // field below must come from the answer.
        SpecialCopiesData special = new SpecialCopiesData { copiesId = 301, hasEnt = 0, buyCount = 0 };
        _gameData.SetSpecialCopiesList(new List<SpecialInfoData>
        {
            new SpecialInfoData { chapter = 1, entry = new List<SpecialCopiesData> { special } }
        });
        Answer(_server, "connector.battleHandler.buyEntrySpecialCopies", @"{""CopiesId"":301,""Diamond"":30,""HasEnt"":2,""BuyCount"":1}");
        _lua.DoString("NetManager.CommonDataReq.SendRequestBuySpecialTimes(301)");
        Assert.Contains("\"COPIESID\":301", Sent(_server, "connector.battleHandler.buyEntrySpecialCopies"));
        // The answer's values replace the stored ones: buyCount 1, hasEnt 2, and Diamond 30 as the
        // new balance rather than an amount to subtract.
        Assert.True(RunFramesUntil(() => special.buyCount == 1));
        Assert.Equal(2, special.hasEnt);
        Assert.Equal(30, _gameData.GetPlayerInfo().Diamond);
        Assert.Equal(1, moneyRefreshes);

        // Stage 101 fought three times today, as the login sync left it.
        PlayerDataManager.GetInstance().SetPlayerCopiesData(new PlayerCopiesData
        {
            chapter = new List<int>(), specialInfo = new List<SpecialInfoData>(),
            star = new List<NormalCopiesData> { new NormalCopiesData { copiesId = 101, star = 3, battleCount = 3 } }
        });
        // Stage 101 starts with battleCount 3. The answer's BattleCount 0, ResetCount 1 and
        // Diamond 10 replace those values.
        Answer(_server, "connector.battleHandler.resetBattleCount", @"{""CopiesId"":101,""BattleCount"":0,""ResetCount"":1,""Diamond"":10}");
        _lua.DoString("NetManager.CommonDataReq.SendRequestResetBattleCount(101)");
        Assert.Contains("\"COPIESID\":101", Sent(_server, "connector.battleHandler.resetBattleCount"));
        Assert.True(RunFramesUntil(() => PlayerDataManager.GetInstance().GetNormalCopiesData(101).resetCount == 1));
        Assert.Equal(0, PlayerDataManager.GetInstance().GetNormalCopiesData(101).battleCount);
        Assert.Equal(10, _gameData.GetPlayerInfo().Diamond);
        // The second money change makes the second refresh.
        Assert.Equal(2, moneyRefreshes);

        // The Lua buy box leaves the new counts in the shared scene data and announces them; the
        // endless screen shows them and keeps them for its fight check.
        EndLessController endless = OpenEndless();
        // The values go in through Lua, as the buy box sets them. Dispatching battle_count then
        // makes the endless screen reread them.
        _lua.DoString("SceneShardData.GetInstance():SetInt('Count', 5) SceneShardData.GetInstance():SetInt('BuyCount', 1)");
        EventDispatcher.GetInstance().DispatchEvent(new EventCustom(BattleCount));
        Assert.Equal("5", endless.m_countLabel.text);
        // BuyCount from the shared scene data ends up in the stored own-rank entry as BuyEndlessC.
        Assert.Equal(1, PlayerDataManager.GetInstance().EndLessOwnRank.Value.BuyEndlessC);

        // With none left, the fight asks nothing and says so.
        SceneShardData.GetInstance().SetInt("Count", 0);
        EventDispatcher.GetInstance().DispatchEvent(new EventCustom(BattleCount));
        // With Count 0 the fight button shows warn_fight_limit_times and sends nothing. The five
        // frames run afterwards give any request time to appear before the check that none did.
        endless.OnClickFightAction();
        Assert.Equal("warn_fight_limit_times", CtrlArg("MessageBox", 1));
        EngineLoop.Run(5);
        Assert.DoesNotContain(_server.Received, m => m.Route == "connector.friendHandler.getFriendData");
    }

    // ----------------------------------------------------------------------------------------
    // friends screen

    [Fact]
    public void FriendsScreen_ListsHelpsAcceptsDeletesAndVisits()
    {
        OpenHub();
        // Three invites are what the invite reward checked below needs in order to show as
        // reached.
        _gameData.GetPlayerInfo().InNum = 3;
        PlayerDataManager.GetInstance().VersionDataTemp.SetValue(new VersionDataTemp { fApplyIsNotOpen = true });
        PlayerDataManager.GetInstance().SetFriendDate(new List<Friend>
        {
            new Friend { playerId = 12, nick = "bob", level = 40, canHelp = 0 },
            new Friend { playerId = 11, nick = "ann", level = 30, canHelp = 1 },
        });
        PlayerDataManager.GetInstance().SetFriendApplyDate(new List<FriendApply>());

        // The friends screen as its panel opens it.
        FriendController friends = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("FriendPanel")).GetComponent<FriendController>();
        EngineLoop.Step();
        NoErrors(_errors);
        Transform reward = friends.LeftShow.transform.Find("Reward1");

        // Friends by level, then the bind cell; the invite reward of 3 invites is reached.
        Transform grid = friends.friendGrid.transform;
        // Three children: the two friends plus the bind cell.
        Assert.Equal(3, grid.childCount);
        FriendEveryInfo ann = grid.GetChild(0).GetComponent<FriendEveryInfo>();
        Assert.Equal("ann", ann.m_NameLabel.text);
        // Ann's canHelp is 1, so her row shows the help button.
        Assert.True(ann.SelectHelp.activeSelf);
        Assert.Equal("2", friends.ApplyFriendNum.text);
        Assert.Equal("Shop_zuanshi_1", reward.Find("RewardValue").GetComponent<UISprite>().spriteName);
        Assert.Equal("钻石X50", reward.Find("Value").GetComponent<UILabel>().text);
        // RewardShow is on because the three invites set above reach this reward.
        Assert.True(reward.Find("RewardShow").gameObject.activeSelf);
        Assert.True(friends.friendHeartShow.activeSelf);

        // Helping ann: the reward reaches the player and the box, and she can't be helped again.
        Answer(_server, "connector.friendHandler.helpFriend", @"[{""Type"":2,""KeyId"":0,""Num"":5,""BackId"":-1}]");
        // Tapping inside ann's row sends helpFriend with her id. The answer gives 5 items of type
        // 2, which take Diamond from 50 to 55.
        Tap(ann.transform, "SelectHelp");
        Assert.Contains("\"FRIENDID\":11", Sent(_server, "connector.friendHandler.helpFriend"));
        Assert.True(RunFramesUntil(() => _gameData.GetPlayerInfo().Diamond == 55));
        Assert.True(ann.NoSelectHelp.activeSelf);
        Assert.False(ann.SelectHelp.activeSelf);
        // Each help raises FHTime, which reaches 1 here.
        Assert.Equal(1, _gameData.GetPlayerInfo().FHTime);
        Assert.Equal(0, PlayerDataManager.GetInstance().GetFriendDate()[0].canHelp);
        // The reward also opens the Lua RewardBox with the items as its first argument.
        Assert.NotNull(CtrlArg("RewardBox", 1));

        // Applications: accepting one makes him a friend.
        Answer(_server, "connector.friendHandler.sendApplyData", @"[{""friendId"":13,""nick"":""cid"",""headId"":1,""level"":5}]");
        Tap(friends.transform, "Page1/ApplyButton");
        // The apply button fetches the applications. The screen switches to the apply page, with
        // one row and the heart display hidden.
        Assert.True(RunFramesUntil(() => friends.friendApplyGrid.transform.childCount == 1));
        Assert.True(friends.ClickFriendPanel.activeSelf);
        Assert.False(friends.friendHeartShow.activeSelf);
        FriendEveryInfo cid = friends.friendApplyGrid.transform.GetChild(0).GetComponent<FriendEveryInfo>();
        Answer(_server, "connector.friendHandler.disposeApplication", "{}");
        Tap(cid.transform, "AcceptBut");
        // Accepting sends MARK 1. The accepted player joins the friend list (3 entries), leaves
        // the application list, and his row gets the help button.
        Assert.Contains("\"MARK\":1", Sent(_server, "connector.friendHandler.disposeApplication"));
        Assert.True(RunFramesUntil(() => PlayerDataManager.GetInstance().GetFriendDate().Count == 3));
        Assert.Empty(PlayerDataManager.GetInstance().GetFriendApplyDate());
        Assert.True(cid.SelectHelp.activeSelf);

        // Deleting bob (the Lua row menu) takes his row away.
        friends.FriendTempObj = grid.GetChild(1).GetComponent<FriendEveryInfo>();
        Answer(_server, "connector.friendHandler.deleteFriend", "{}");
        _lua.DoString("NetManager.FriendDataReq.SendRequestDelFriendData(12)");
        // FriendTempObj marks bob's row as the one the Lua menu acts on; the wait ends when that
        // row is gone from the grid.
        Assert.True(RunFramesUntil(() => grid.childCount == 2));
        Assert.DoesNotContain(PlayerDataManager.GetInstance().GetFriendDate(), f => f.playerId == 12);
        NoErrors(_errors);

        // Visiting ann's room opens it as a friend fight.
        Answer(_server, "connector.friendHandler.entryFriendRoom", @"{""friendId"":11,""playerName"":""ann"",""teamList"":[]}");
        // The visit uses the same Lua room call as the arena test; its answer has an empty team
        // list.
        _lua.DoString("NetManager.FriendDataReq.SendRequestFindFriendInfoData(11)");
        WaitForScene(GameScene.FriendFight, _errors);
        Assert.Equal(FriendFight.Name, FightDataManager.Instance().CurrentBattle.InstanceName);
        // The visit ends with isNotFriend set, even though ann is on the friend list.
        Assert.True(PlayerDataManager.GetInstance().isNotFriend.Value);
    }

    // ----------------------------------------------------------------------------------------
    // real-time lane PvP

    private static string LanePlayer(int id, string name, int camp, int towerX, int firstSoldierId)
    {
        // Six soldiers with consecutive ids from firstSoldierId, all of kind 500101 and food cost
        // 3; for the player (101) that is 101 to 106.
        var soldiers = new List<string>();
        for (int i = 0; i < 6; i++)
        {
            soldiers.Add("{\"Id\":" + (firstSoldierId + i) + ",\"KeyId\":500101,\"Level\":1,\"FoodCost\":3}");
        }
        // The tower id is 900 plus the player id modulo 100: 7 gives 907 and 10021 gives 921.
        // Every player starts with 2 food out of 10, growing by 3 a second.
        return "{\"Id\":" + id + ",\"Name\":\"" + name + "\",\"Level\":10,\"Score\":1200,\"HeadId\":1,\"LevelType\":1,"
            + "\"Food\":2,\"MaxFood\":10,\"FoodSpeed\":3,"
            + "\"Tower\":{\"Id\":" + (900 + id % 100) + ",\"X\":" + towerX + ",\"Y\":0,\"Camp\":" + camp + ",\"MaxHP\":2000},"
            + "\"Soldiers\":[" + string.Join(",", soldiers) + "]}";
    }

    /// <summary>
    /// The lane battle as its shipped prefab opens (nothing in the game opens it yet: the hub's
    /// button only says "stay tuned").
    /// </summary>
    private static TrackPVPManager OpenLaneBattle()
    {
        // The prefab is loaded and instantiated, then given one step so its manager and UI set
        // themselves up from the stored battle data.
        GameObject battle = (GameObject)UnityEngine.Object.Instantiate(Resources.Load<GameObject>("TrackPVP"));
        EngineLoop.Step();
        return battle.GetComponent<TrackPVPManager>();
    }

    private void PushLane(string route, string data)
    {
        // Wraps the data in the envelope the server uses for its pushes, with code 200 and errcode
        // -1.
        _server.Push(route, "{\"code\":200,\"errcode\":-1,\"data\":" + data + "}");
    }

    [Fact]
    public void LaneBattle_MatchOpensIt_PlayersTowersAndCards_DropsWalkFightAndDie_SettlementEndsItAndTheResultShowsBothPlayers()
    {
        OpenHub();
        Tap("Move/Grid/TrackPVP");
        // The hub's lane button only opens a MessageBox with that text; the match is started by
        // calling the request directly.
        Assert.Equal("敬请期待", CtrlArg("MessageBox", 1));

        // The match: the server places the player in its camp 1 (on its right) and rival in camp 0;
        // each client sees itself on the left, so the player mirrors the server's x.
        NetManager.TrackPVPDataReq.SendRequestPVPMatchOpponent();
        Assert.Contains("\"GUID\":\"guid-7\"", Sent(_server, "connector.trackPVPHandler.matchOpponent"));
        // The player, in camp 1, has its tower at server x 450; the rival, in camp 0, has its
        // tower at -450.
        PushLane("onTrackPVPBattleData", "{\"BattleId\":3,\"Players\":[" + LanePlayer(7, "tester", 1, 450, 101) + ","
            + LanePlayer(10021, "rival", 0, -450, 201) + "]}");
        // The battle data must be stored before the prefab opens, because the manager builds the
        // lane from it.
        Assert.True(RunFramesUntil(() => _gameData.GetTrackPVPBattleData() != null));
        TrackPVPManager manager = OpenLaneBattle();
        NoErrors(_errors);
        Fight.TrackPVPUIController ui = Fight.TrackPVPUIController.Instance;

        // Both towers stand on both lanes, the enemy's on the right; the names are shown.
        Fight.RoleManager roles = Fight.RoleManager.Instance;
        // Each tower stands on both lanes. The player's tower is looked up on the top lane and the
        // enemy's on the bottom; the player's is mirrored from 450 to -450.
        Fight.Role ownTower = roles.GetRoleById(TrackLine.TOP, 907);
        Fight.Role enemyTower = roles.GetRoleById(TrackLine.BOTTOM, 921);
        Assert.Equal(-450f, ownTower.transform.localPosition.x);
        Assert.Equal(450f, enemyTower.transform.localPosition.x);
        Assert.Equal(Fight.Camp.Enemy, enemyTower.Info.RoleCamp);
        Assert.Equal(2000f, enemyTower.Info.CurHP);
        Assert.Equal("tester", ui.mFriendName.text);
        Assert.Equal("rival", ui.mEnemyName.text);

        // Five cards in the bar, the sixth soldier previewed; food grows by 3 a second up to 10.
        TrackPVPProducer cards = manager.mPlayerProducer;
        // Five of the six soldiers (101 to 105) are dealt to the bar, and 106 is shown as the next
        // one.
        Assert.Equal(5, cards.mSoldierParent.childCount);
        Assert.Equal(106, cards.mNextSoldier.PVPSoldier.Id);
        Assert.Equal("/10", cards.mMaxFood.text);
        TrackPVPPlayer self = cards.Player;
        // 30 frames are one second, so food grows from 2 by 3 to about 5; the range allows for
        // frame rounding.
        EngineLoop.Run(30);
        Assert.InRange(self.Food, 4.9f, 5.1f);
        Assert.Equal("4", cards.mFood.text);
        // The battle waits behind its mask until the server enters it.
        Assert.True(ui.mWaitMask.activeSelf);
        // The mask stays up until the server pushes the entry.
        PushLane("onTrackPVPEntry", "{}");
        Assert.True(RunFramesUntil(() => !ui.mWaitMask.activeSelf));

        // A card clicked, then the bottom lane: the drop is told to the server and the card leaves
        // the bar; its kind cools down.
        Fight.TrackPVPSoldier card = cards.mSoldierParent.GetChild(1).GetComponent<Fight.TrackPVPSoldier>();
        // UICamera.Notify sends OnClick to the card as a tap would. The card at index 1 is soldier
        // 102.
        UICamera.Notify(card.gameObject, "OnClick", null);
        // The long message prints the card's state and the errors if the select frame did not turn
        // on.
        Assert.True(card.mSelectFrame.activeSelf, card.IsRunning + " " + card.gameObject.activeInHierarchy + " " + (cards.SelectSoldier == card) + " " + card.mSelectFrame.transform.parent.name + string.Join("\n", _errors));
        Assert.True(manager.mBottomLineAnim.activeSelf);
        UICamera.Notify(manager.transform.Find("BottomLine").gameObject, "OnClick", null);
        string body = Sent(_server, "connector.trackPVPHandler.putSoldier");
        Assert.Contains("\"LINE\":2", body);
        Assert.Contains("\"SOLDIERID\":102", body);
        Assert.False(card.IsRunning);
        Assert.False(manager.mBottomLineAnim.activeSelf);
        // Dropping starts the cooldown of kind 500101, the kind of every soldier in this battle.
        Assert.False(self.GetSoldierCD(500101).IsCDComplete);
        // One step lets the dropped card leave the bar before its cards are counted.
        EngineLoop.Step();
        Assert.Equal(4, cards.mSoldierParent.GetComponentsInChildren<Fight.TrackPVPSoldier>().Length);

        // The server puts it down on the bottom lane and deals the next card; the rival drops one
        // on the same lane.
        PushLane("onTrackPVPPutDownSoldier", @"{""PlayerId"":7,""PlayerFood"":2,""TrackLine"":2,""SoldierId"":102,
            ""Entity"":{""Id"":501,""KeyId"":500101,""X"":400,""Camp"":1,""CurHP"":500,""MaxHP"":500,""Atk"":50,""AtkSpeed"":1.0,
                ""MoveSpeed"":60,""Crit"":0,""CritHurt"":1.5,""Dodge"":0,""AtkDis"":50},
            ""NextSoldier"":{""Id"":107,""KeyId"":500101,""Level"":1,""FoodCost"":3}}");
        PushLane("onTrackPVPPutDownSoldier", @"{""PlayerId"":10021,""PlayerFood"":1,""TrackLine"":2,""SoldierId"":203,
            ""Entity"":{""Id"":601,""KeyId"":500101,""X"":-400,""Camp"":0,""CurHP"":500,""MaxHP"":500,""Atk"":50,""AtkSpeed"":1.0,
                ""MoveSpeed"":60,""Crit"":0,""CritHurt"":1.5,""Dodge"":0,""AtkDis"":50},
            ""NextSoldier"":{""Id"":207,""KeyId"":500101,""Level"":1,""FoodCost"":3}}");
        Assert.True(RunFramesUntil(() => roles.GetRoleById(TrackLine.BOTTOM, 601) != null), string.Join("\n", _errors));
        NoErrors(_errors);
        Fight.Role own = roles.GetRoleById(TrackLine.BOTTOM, 501);
        Fight.Role rival = roles.GetRoleById(TrackLine.BOTTOM, 601);
        Assert.IsType<Fight.PVPSoldier>(own);
        // Mirroring puts the player's soldier (server x 400) at -400 and the rival's (-400) at
        // 400.
        Assert.Equal(-400f, own.transform.localPosition.x);
        Assert.Equal(400f, rival.transform.localPosition.x);
        Assert.Equal(Fight.Camp.Enemy, rival.Info.RoleCamp);
        Assert.Null(roles.GetRoleById(TrackLine.TOP, 501));
        // The pushed PlayerFood of 2 replaces the local food; up to 2.5 allows for growth during
        // the frames waited.
        Assert.InRange(self.Food, 2f, 2.5f);
        Assert.Equal(107, cards.mNextSoldier.PVPSoldier.Id);
        // Card 106 moves into the bar and 107 is the new preview, so the bar is back to five.
        Assert.Equal(5, cards.mSoldierParent.GetComponentsInChildren<Fight.TrackPVPSoldier>().Length);

        // The server moves them: the player's soldier walks right between updates.
        PushLane("onTrackPVPEntityState", @"{""Id"":501,""TrackLine"":2,""Camp"":1,""State"":""PVPWalkState"",""PosX"":300,""TargetId"":0}");
        Assert.True(RunFramesUntil(() => own.GetCurrentName() == Fight.PVPWalkState.ClassName()));
        // from the server's place, 60 a second
        float x0 = own.transform.localPosition.x;
        // The soldier is placed at -300 and may have walked up to 4 units by the time the state is
        // seen.
        Assert.InRange(x0, -300f, -296f);
        EngineLoop.Run(15);
        // 15 frames are half a second; at a move speed of 60 that is 30 units to the right,
        // compared to one decimal place.
        Assert.Equal(x0 + 30f, own.transform.localPosition.x, 1);
        // The rival attacks it; the server's hp is applied as damage.
        PushLane("onTrackPVPEntityState", @"{""Id"":601,""TrackLine"":2,""Camp"":0,""State"":""PVPAttackState"",""PosX"":-50,""TargetId"":501}");
        Assert.True(RunFramesUntil(() => rival.GetCurrentName() == Fight.PVPAttackState.ClassName()
            || rival.transform.localPosition.x == 50f));
        Assert.Equal(50f, rival.transform.localPosition.x);
        Assert.Same(own, rival.mTarget.Self);
        // The soldier's HP is set from the pushed CurHP of 380 (500 - 120). Its x moves to the
        // mirrored -10, less any walking since.
        PushLane("onTrackPVPEntityDamage", @"[{""Id"":501,""TrackLine"":2,""Camp"":1,""PosX"":10,""DamageType"":0,""Damage"":120,""CurHP"":380,""AttackId"":101}]");
        Assert.True(RunFramesUntil(() => own.Info.CurHP == 380f));
        Assert.InRange(own.transform.localPosition.x, -10f, -6f);
        // Its death takes it off the lane.
        PushLane("onTrackPVPEntityState", @"{""Id"":501,""TrackLine"":2,""Camp"":1,""State"":""PVPDeadState"",""PosX"":10,""TargetId"":0}");
        Assert.True(RunFramesUntil(() => roles.GetRoleById(TrackLine.BOTTOM, 501) == null));
        // A hit on the player's tower shows on its bar.
        PushLane("onTrackPVPEntityDamage", @"[{""Id"":907,""TrackLine"":1,""Camp"":1,""PosX"":450,""DamageType"":0,""Damage"":500,""CurHP"":1500,""AttackId"":101}]");
        Assert.True(RunFramesUntil(() => ownTower.Info.CurHP == 1500f));
        NoErrors(_errors);

        // The settlement: the rival won; the result and both players' data are kept for the
        // result screen, the battle stops and the Lua settle box opens with the outcome.
        PushLane("onTrackPVPSettlement", @"[
            {""Id"":7,""Score"":1180,""AddScore"":-20,""Grade"":2,""IsWin"":0,""Rank"":40,""RankGold"":-1,""RankWinNum"":0,
             ""SettleData"":{""Player"":{""Type"":1,""Level"":10,""CurExp"":0,""Gold"":1000,""Diamond"":50},""Reward"":[],""Soldiers"":[]}},
            {""Id"":10021,""Score"":1220,""AddScore"":20,""Grade"":1,""IsWin"":1,""Rank"":39,""RankGold"":-1,""RankWinNum"":1,
             ""SettleData"":{""Player"":{""Type"":1,""Level"":12},""Reward"":[],""Soldiers"":[]}}]");
        WaitForCtrl("TrackPVPSettle");
        // The TrackPVPSettle box's first argument is the player's IsWin.
        Assert.Equal(0, Convert.ToInt32(CtrlArg("TrackPVPSettle", 1)));
        BattleResult result = PlayerDataManager.GetInstance().BattleResult.Value;
        Assert.Equal(SettleType.Settle_PVP, result.Type);
        Assert.Equal(0, result.IsWin);
        Assert.Equal(-20, result.AddScore);
        NetPvpSettle shown = PlayerDataManager.GetInstance().pvpSettleShow.Value;
        Assert.Equal("tester", shown.my.PlayerName);
        Assert.Equal(1180, shown.my.Score);
        Assert.Equal("rival", shown.opponent.PlayerName);
        // The opponent's data is kept from the second entry, grade 1.
        Assert.Equal(1, shown.opponent.Grade);
        Assert.True(Fight.FightData.GetInstance().m_isGameOver);
        Assert.False(Fight.FightData.GetInstance().m_isLeftWin);
        // When the battle stops, every role on the field, the rival's soldier included, is
        // switched to ControlState.
        Assert.Equal(Fight.ControlState.ClassName(), rival.GetCurrentName());
        NoErrors(_errors);

        // The result screen (the ranked-fight settle prefab) shows both players and the score lost.
        _scenes.ChangeScene(GameScene.BattleSettle);
        EngineLoop.Step();
        PVPWinSettleController screen = _scenes.SceneRoot.GetComponentInChildren<PVPWinSettleController>();
        Assert.Equal("tester", screen.m_leftName.text);
        Assert.Equal("1180", screen.m_leftScore.text);
        // The player's grade 2 and the rival's grade 1 are shown as their grade names. Grade 1
        // gives the same name as the player's grade in the arena result.
        Assert.Equal("钻石", screen.m_leftGrade.text);
        Assert.Equal("rival", screen.m_rightName.text);
        Assert.Equal("王者", screen.m_rightGrade.text);
        Assert.Equal("Public_class1", screen.m_rightlevelType.spriteName);
        // The loss is shown without a space, unlike the "+ 20" of a gain; the horn points show "+
        // 0".
        Assert.Equal("-20", screen.m_openScore.text);
        Assert.Equal("+ 0", screen.m_openHornPoint.text);
        Assert.Equal("running2", screen.PvpSettleAnim.AnimationName);
        Assert.True(screen.m_pvpSettleObj.activeSelf);
        NoErrors(_errors);
    }
}

/// <summary>
/// The PvP jobs walked as the Player runs them: the game started from the boot scene, logged in on
/// the server stand-in as a level-20 player (every mode open), the PvP hub opened from the Lobby and
/// the screens' buttons tapped, the Lua panels and scene scripts the shipped ones.
/// </summary>
public class PvpWalkTests : WalkTests
{
    /// <summary>Logged in, through the Loading scene to the Lobby, and its PvP button tapped.</summary>
    private void ToHub()
    {
        // The login answers are queued before LogIn: the entry with a level-20 player, 100 arena
        // points and 10 diamonds, then the copies, data versions and friend list that the login
        // also requests.
        Answer(_server, "connector.entryHandler.entry", @"{""Status"":1,""ServerTime"":1765000000,
            ""Player"":{""GUID"":""10001"",""Id"":10001,""Nick"":""tester"",""Level"":20,""Type"":1,""SpPower"":10,""MaxSp"":10,""ArenaCurrency"":100,""Diamond"":10,
            ""ATeamList"":[-1,-1,-1,-1,-1],""BTeamList"":[-1,-1,-1,-1,-1]}}");
        Answer(_server, "connector.battleHandler.getCopiesData", @"{""chapter"":[],""specialInfo"":[],""star"":[]}");
        Answer(_server, "connector.playerHandler.getDataVersion", @"{""activityVersion"":0,""taskVersion"":0,""mailVersion"":0}");
        Answer(_server, "connector.friendHandler.getFriendData", "[]");
        LogIn();
        WaitForScene(GameScene.Lobby, _errors);
        Tap("Lobby/PVP");
        // The Lobby's PVP button changes to the hub scene, which every test of this class starts
        // from.
        WaitForScene(GameScene.InstancePVP, _errors);
    }

    /// <summary>The hub's arena button, answered with the arena's ranks.</summary>
    private void ToArena()
    {
        ToHub();
        Answer(_server, "connector.battleHandler.getArenaData", @"{""own"":{""PlayerId"":10001,""Rank"":4,""Score"":3200,""Grade"":1,""State"":-1},
            ""rankList"":[],""ownFriend"":{""PlayerId"":10001,""Rank"":1,""Score"":3200,""Grade"":1},""friendList"":[],
            ""settleTime"":1765000000,""shopTime"":90061,""rewardFlag"":0,""winTimes"":0}");
        // The arena tap sends getArenaData, answered just before with an empty ranking and
        // rewardFlag 0.
        Tap("InstancePVP/Move/Grid/Arena");
        WaitForScene(GameScene.Arena, _errors);
    }

    [Fact]
    public void Arena_IntroduceShowsTheGradesScores_FightGoesToTheBattlePreparationForTheArena()
    {
        ToArena();
        Tap("Arena/Introduce");
        UILabel grade2 = Panel("ArenaIntroducePanel/Grid/Line2/Obj1/Value").GetComponent<UILabel>();
        // The introduce panel fills its values over frames, so the test waits for the grade-2 line
        // to read 2000.
        Assert.True(RunFramesUntil(() => grade2.text == "2000"));
        Tap("ArenaIntroducePanel/Close");

        Tap("Arena/Fight");
        // The fight button must send getFriendData before the preparation scene opens.
        Sent(_server, "connector.friendHandler.getFriendData", 1);
        WaitForScene(GameScene.BattlePrepare, _errors);
        Assert.Equal(PVPFight.Name, FightDataManager.Instance().CurrentBattle.InstanceName);
        NoErrors(_errors);
    }

    [Fact]
    public void ArenaShop_ListsTheGoodsWithTheShopCountdown_BuyingMarksTheGoodsSold()
    {
        ToArena();
        // Goods 1 has State 1 and is shown as sold; goods 2 has State 0 and costs 90. Only two
        // goods are answered, so the third slot stays hidden.
        Answer(_server, "connector.shopHandler.getArenaShopData", @"{""goods"":[
            {""Id"":1,""ItemType"":3,""ItemId"":0,""ItemNum"":500,""CostType"":14,""CostNum"":30,""State"":1},
            {""Id"":2,""ItemType"":2,""ItemId"":0,""ItemNum"":10,""CostType"":14,""CostNum"":90,""State"":0}],
            ""cost"":20,""costType"":2,""nextCost"":40,""nextCostType"":2,""countdown"":3600}");
        Tap("Arena/Shop");
        Transform shop = Panel("ArenaShopPanel");
        // 90061 seconds are 86400 + 3600 + 60 + 1, shown as 1 day, 1 hour, 1 minute. That matches
        // the shopTime ToArena answered, not this answer's countdown of 3600.
        Assert.Equal("1天1小时1分", shop.Find("Time").GetComponent<UILabel>().text);
        Assert.Equal("90", shop.Find("Goods/2/Cost").GetComponent<UILabel>().text);
        Assert.True(shop.Find("Goods/1/Sold").gameObject.activeSelf);
        Assert.False(shop.Find("Goods/2/Sold").gameObject.activeSelf);
        Assert.False(shop.Find("Goods/3").gameObject.activeSelf);

        Answer(_server, "connector.shopHandler.buyArenaGoods", "{}");
        Tap("ArenaShopPanel/Goods/2/Buy");
        Assert.Contains("\"GOODSID\":2", Sent(_server, "connector.shopHandler.buyArenaGoods"));
        // The buy's empty answer is enough to mark goods 2 sold.
        Assert.True(RunFramesUntil(() => shop.Find("Goods/2/Sold").gameObject.activeSelf));
        NoErrors(_errors);
    }

    [Fact]
    public void TooLittleCurrency_TheShopAndTheAttemptBoxCheckThePrice_ARefusalShowsItsError_ABoughtGoodsIsPaidAndGiven()
    {
        ToHub();
        PlayerInfo player = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        // The arena shop with 100 arena points: a refused buy shows its error, a bought one is paid and given.
        Answer(_server, "connector.shopHandler.getArenaShopData", @"{""goods"":[
            {""Id"":2,""ItemType"":2,""ItemId"":0,""ItemNum"":5,""CostType"":14,""CostNum"":90,""State"":0},
            {""Id"":3,""ItemType"":3,""ItemId"":0,""ItemNum"":500,""CostType"":14,""CostNum"":30,""State"":0}],""countdown"":3600}");
        Tap("InstancePVP/Shop");
        // This answer, with its extra argument, is the refusal whose error text the message box
        // shows; the next buy gets a plain answer.
        Answer(_server, "connector.shopHandler.buyArenaGoods", "{}", 3);
        Tap("ArenaShopPanel/Goods/1/Buy");
        Assert.Equal("金币不足", Panel("MessageBoxPanel/Text").GetComponent<UILabel>().text);
        Tap("MessageBoxPanel/Ok");
        Answer(_server, "connector.shopHandler.buyArenaGoods", "{}");
        Tap("ArenaShopPanel/Goods/1/Buy");
        Assert.True(RunFramesUntil(() => Panel("ArenaShopPanel/Goods/1/Sold").gameObject.activeSelf));
        // Goods 2 cost 90 of the 100 arena points, leaving 10, and gave 5 diamonds on top of 10,
        // making 15.
        Assert.Equal(10, player.ArenaCurrency);
        Assert.Equal(15, player.Diamond);
        // The next goods costs 30 arena points but only 10 are left. It is refused on the client
        // with its own box, so only two buy requests were ever sent.
        Tap("ArenaShopPanel/Goods/2/Buy");
        Assert.Equal("竞技点不足", Panel("CostNotEnoughMessageBoxPanel/Text").GetComponent<UILabel>().text);
        Assert.Equal(2, _server.Received.FindAll(m => m.Route == "connector.shopHandler.buyArenaGoods").Count);
        Tap("CostNotEnoughMessageBoxPanel/Close");
        Tap("ArenaShopPanel/Close");

        // An endless attempt costs 20 diamonds (miscellaneous 34).
        Answer(_server, "connector.battleHandler.getEndlessData", @"{""curTime"":0,""friend"":[],""myEndless"":{""Score"":0,""Count"":0,""BuyEndlessC"":0}}");
        Tap("InstancePVP/Move/Grid/Endless");
        WaitForScene(GameScene.EndLess, _errors);
        // An attempt costs 20 diamonds and the player has 15, so the buy box refuses it and no
        // purchase request is sent.
        Tap("EndLess/Plus");
        Tap("BuyMessageBoxPanel/Buy");
        Assert.Equal("钻石不足", Panel("CostNotEnoughMessageBoxPanel/Text").GetComponent<UILabel>().text);
        Assert.DoesNotContain(_server.Received, m => m.Route == "connector.battleHandler.buyEntrySpecialCopies");
        NoErrors(_errors);
    }

    [Fact]
    public void BossHelpAndRewardBoxes_TheSkillBoxTheRewardTiersFromTheRowsAndARewardsItemBox()
    {
        ToHub();
        Answer(_server, "connector.battleHandler.getBossData", @"{""bossInfo"":{""Id"":5,""BossId"":1,""Flag"":1,""Duration"":1765003600},
            ""myBoss"":{""Rank"":1,""Harm"":1000,""Count"":1,""BuyBossC"":0},""rankList"":[]}");
        Tap("InstancePVP/Move/Grid/Boss");
        WaitForScene(GameScene.BossFight, _errors);
        Tap("BossFight/SkillInfo");
        // The skill box shows the boss's skill text as shipped.
        Assert.Equal("首领召唤雷电", Panel("BossInfoPanel/Content").GetComponent<UILabel>().text);
        Tap("BossInfoPanel/Close");
        Tap("BossFight/RewardButton");
        // The reward tiers come from the shipped rows, so the second row shows the rank range
        // 2~10.
        Assert.Equal("2~10", Panel("BossFight/Rewards/View/Wrap/Row1/Value").GetComponent<UILabel>().text);
        Tap("Rewards/View/Wrap/Row0/Node2");
        // Tapping an item of the first tier opens the item box with its type, id and amount.
        Assert.Equal("3=0 x5000", Panel("ItemInfoPanel/Item").GetComponent<UILabel>().text);
        NoErrors(_errors);
    }

    [Fact]
    public void PlayerMenuVisitsTheFriendRoom_ItShowsTheTeams_ItsFightGoesToTheBattle_TheResultComesBack()
    {
        ToHub();
        Answer(_server, "connector.battleHandler.getArenaData", @"{""own"":{""PlayerId"":10001,""Rank"":4,""Score"":3200,""Grade"":1,""State"":-1},
            ""rankList"":[{""PlayerId"":12,""Nick"":""bob"",""Rank"":1,""Score"":1500,""Grade"":2,""Lv"":20}],""ownFriend"":{""PlayerId"":10001,""Rank"":1,""Score"":3200,""Grade"":1},
            ""friendList"":[],""settleTime"":1765000000,""shopTime"":90061,""rewardFlag"":0,""winTimes"":0}");
        Tap("InstancePVP/Move/Grid/Arena");
        WaitForScene(GameScene.Arena, _errors);
        // A ranking row's head opens the player menu for that row's player, bob.
        Tap("EarthRanking(Clone)/Head");
        Assert.Equal("bob", Panel("PlayerInfoPanel/Name").GetComponent<UILabel>().text);
        Answer(_server, "connector.friendHandler.entryFriendRoom", @"{""friendId"":12,""playerName"":""bob"",""level"":20,""teamList"":[
            {""Id"":1,""KeyId"":500101,""Level"":5,""MaxLv"":5,""Star"":1,""IsTeam"":10},{""Id"":3,""KeyId"":500201,""Level"":3,""MaxLv"":5,""Star"":1,""IsTeam"":20}]}");
        Tap("PlayerInfoPanel/Visit");
        Assert.Contains("\"FRIENDID\":12", Sent(_server, "connector.friendHandler.entryFriendRoom"));
        WaitForScene(GameScene.FriendFight, _errors);
        // Team A holds the entry with IsTeam 10 and team B the one with 20, each shown as its kind
        // and level.
        Assert.Equal("500101 Lv.5", Panel("FriendFight/TeamA").GetComponent<UILabel>().text);
        Assert.Equal("500201 Lv.3", Panel("FriendFight/TeamB").GetComponent<UILabel>().text);

        Answer(_server, "connector.battleHandler.entryFriend", @"{""enemyInfo"":{""Id"":12,""Nick"":""bob"",""UpCityLv"":1},
            ""enemyS"":[{""Id"":1,""KeyId"":500101,""Star"":1,""Level"":5,""MaxLv"":5,""IsTeam"":10}],""treasure"":[],""friendSoldier"":[]}");
        // fightOver is queued before the fight because the battle sends it by itself when it ends.
        Answer(_server, "connector.friendHandler.fightOver", @"{""IsWin"":0,""Score"":3200,""AddScore"":0,""RankGold"":-1,""Reward"":[]}");
        Tap("FriendFight/Fight");
        Assert.Contains("\"FRIENDID\":12", Sent(_server, "connector.battleHandler.entryFriend"));
        WaitForScene(GameScene.Fight, _errors);
        Assert.Equal(FriendFight.Name, FightDataManager.Instance().CurrentBattle.InstanceName);
        // The friend battle runs unattended for up to 60000 frames until it settles.
        Assert.True(RunFramesUntil(() => _server.Received.Exists(m => m.Route == "connector.friendHandler.fightOver"), 60000));
        WaitForScene(GameScene.BattleSettle, _errors);
        // Tapping the settle screen goes back to the friend's room.
        Tap("OtherSettle");
        WaitForScene(GameScene.FriendFight, _errors);
        NoErrors(_errors);
    }

    /// <summary>From the hub's button of mode (answered with data) through its fight button and the
    /// picker into the battle of keyId, whose entry and checkout (with settlement) are answered; runs it
    /// until the player's wall offers its revive, and gives the offer's panel.</summary>
    private Transform ToReviveOffer(string mode, string scene, string data, int keyId, string checkout, string settlement)
    {
        ToHub();
        // The data and entry routes are built from the mode name, and the fight button from the
        // scene name. The mode name must therefore match both the server routes and the hub's
        // button.
        Answer(_server, "connector.battleHandler.get" + mode + "Data", data);
        Tap("InstancePVP/Move/Grid/" + mode);
        WaitForScene(scene, _errors);
        Tap(scene + "/Fight");
        WaitForScene(GameScene.BattlePrepare, _errors);
        Answer(_server, "connector.battleHandler.entry" + mode, @"{""battleId"":2,""keyId"":" + keyId + @",""skillUseNum"":0,""power"":{""type"":1,""num"":4},""friendSoldier"":[]}");
        // The checkout is queued before the battle starts because the battle sends it when the
        // wall falls.
        Answer(_server, checkout, settlement);
        Tap("BattlePrepare/Start");
        WaitForScene(GameScene.Fight, _errors);
        // The revive panel is looked for under the main camera, where it appears when the player's
        // wall falls; the search runs for up to 60000 frames.
        Assert.True(RunFramesUntil(() => GameObject.FindWithTag("MainCamera").transform.Find("FightRevivedShopPanel") != null, 60000));
        return Panel("FightRevivedShopPanel");
    }

    [Fact]
    public void EndlessBattle_TheReviveOfferShowsItsPrice_AnUnpaidBuyRevivesNothing_GivingUpSettles()
    {
        Transform offer = ToReviveOffer("Endless", GameScene.EndLess,
            @"{""curTime"":0,""friend"":[],""myEndless"":{""Score"":0,""Count"":1,""BuyEndlessC"":0}}",
            300101, "connector.endlessHandler.checkoutEndless", @"{""BattleId"":300101,""IsWin"":0,""Score"":1200}");
        Fight.RoleInfo wall = Fight.RoleManager.Instance.CityWallL.GetComponent<Fight.RoleInfo>();
        // The wall's HP when the offer appears, compared again after the unpaid buy.
        float left = wall.CurHP;
        // The revive's price is shown as 60.
        Assert.Equal("60", offer.Find("Cost").GetComponent<UILabel>().text);

        Tap("FightRevivedShopPanel/Buy");
        // No payment answer is given, so after ten frames the offer is still up, the wall
        // unchanged and time still stopped.
        EngineLoop.Run(10);
        // Unity's == treats a destroyed object as null, so this checks the panel was not
        // destroyed.
        Assert.True(offer != null);
        Assert.Equal(left, wall.CurHP);
        Assert.Equal(0f, Time.timeScale);

        Tap("FightRevivedShopPanel/Cancel");
        // Declining sends the checkout queued by ToReviveOffer, and the settle scene follows.
        Sent(_server, "connector.endlessHandler.checkoutEndless");
        WaitForScene(GameScene.BattleSettle, _errors);
        NoErrors(_errors);
    }

    [Fact]
    public void BossBattle_APaidReviveRefillsTheWall_TheBattleGoesOnUntilItFalls()
    {
        Transform offer = ToReviveOffer("Boss", GameScene.BossFight,
            @"{""bossInfo"":{""Id"":5,""BossId"":1,""Flag"":1,""Duration"":0},""myBoss"":{""Rank"":1,""Harm"":0,""Count"":1,""BuyBossC"":0},""rankList"":[]}",
            5, "connector.bossHandler.checkoutBoss", @"{""IsWin"":0,""Score"":5000,""RankGold"":-1,""Reward"":[]}");
        Fight.RoleInfo wall = Fight.RoleManager.Instance.CityWallL.GetComponent<Fight.RoleInfo>();

        // The SDK answer is queued before the tap, so this time the revive's payment succeeds.
        AndroidSdkActivity.TestAnswer("-1", "0");
        Tap("FightRevivedShopPanel/Buy");
        // The panel is destroyed once the paid revive is applied, and Unity's == then reports it
        // as null.
        Assert.True(RunFramesUntil(() => offer == null));
        // A paid revive fills the wall back to its MaxHP.
        Assert.Equal(wall.MaxHP, wall.CurHP);
        // The SDK is up, so the battle waits behind its pause menu.
        Tap("Pause/Menu/Continue");
        Assert.Equal(1f, Time.timeScale);
        // After the revive the battle runs on until the wall falls again and sends checkoutBoss.
        Assert.True(RunFramesUntil(() => _server.Received.Exists(m => m.Route == "connector.bossHandler.checkoutBoss"), 60000));
        WaitForScene(GameScene.BattleSettle, _errors);
        NoErrors(_errors);
    }

    [Fact]
    public void AncientBattlefield_FightMakesItCurrentWithItsCostAndGoesToTheBattlePreparation()
    {
        ToHub();
        Tap("InstancePVP/Move/Grid/Ancient");
        WaitForScene(GameScene.AncientBattle, _errors);
        Tap("AncientBattle/Fight");
        // The ancient fight button, like the arena's, must send getFriendData before the
        // preparation.
        Sent(_server, "connector.friendHandler.getFriendData", 1);
        WaitForScene(GameScene.BattlePrepare, _errors);
        Battle battle = FightDataManager.Instance().CurrentBattle;
        Assert.Equal(AncientFight.Name, battle.InstanceName);
        Assert.Equal(4, battle.Cost);
        // The preparation's return goes back to the ancient battlefield.
        Tap("BattlePrepare/ReturnAncient");
        WaitForScene(GameScene.AncientBattle, _errors);
        NoErrors(_errors);
    }
}
