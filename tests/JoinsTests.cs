// Joins that nothing started, registered or handed on, and slips that gave a wrong result:
// each test runs the job's rule through the game's own code, with the server stand-in's replies.
using System;
using System.Collections.Generic;
using Fight;
using LuaFramework;
using LuaFramework.Manager;
using UnityEngine;
using Xunit;
using static TestWorld;

/// <summary>
/// Each test gets a fresh instance of this class, so the constructor below runs before every test
/// and Dispose runs after it.
/// </summary>
public class JoinsTests : IDisposable
{
    /// <summary>
    /// One server per test, started in the constructor and stopped in Dispose; Answer queues its
    /// replies by route and Sent reads back what the game sent on a route.
    /// </summary>
    private readonly GameServerStandIn _server = new GameServerStandIn();
    /// <summary>
    /// Filled by CaptureErrors for the whole test; tests that end with NoErrors fail if anything
    /// was logged here.
    /// </summary>
    private readonly List<string> _errors;
    /// <summary>
    /// Returned by AddScreenManagers; the card-shop test runs its own Lua chunk in it, and Dispose
    /// destroys it.
    /// </summary>
    private readonly LuaScriptMgr _lua;

    // A soldier of food cost 3; tribe boss copy 900 (type 3); the player's level.
    private static readonly Dictionary<string, string> Tables = new Dictionary<string, string>
    {
        { "soldier", @"[{""Id"":1001,""BaseId"":10,""Star"":2,""MaxLv"":30,""MaxStar"":5,""ModelId"":1,""Atk"":100.0,""HP"":1000.0,
            ""Crit"":0.1,""CritHurt"":1.5,""Dodge"":0.0,""Food"":3,""CD"":5.0,""Family"":""-1"",
            ""Set1"":0,""Set1Star"":0,""Set2"":0,""Set2Star"":0,""Set3"":0,""Set3Star"":0,""Set4"":0,""Set4Star"":0,""Name"":""s1001""}]" },
        { "soldiermodel", @"[{""Id"":1,""Type"":1,""Sort"":1,""Grade"":1,""Skl"":""m1"",""AtkD"":300,""AtkS"":1.5,""WS"":2.0,""Attack1"":1}]" },
        { "tribebosscopies", @"[{""Id"":900,""Type"":3,""ModelId"":1}]" },
        { "roleexp", @"[{""Id"":10,""Level"":10,""MaxExp"":500,""PType"":1}]" },
    };

    /// <summary>
    /// The order matters: the config tables are installed before the managers are built, and the
    /// client connects only once the player info is set.
    /// </summary>
    public JoinsTests()
    {
        TestWorld.Reset();
        _errors = CaptureErrors(true);
        InstallSharedConfig(Application.persistentDataPath, Tables);
        _server.Start(0);
        _lua = AddScreenManagers();
        FightDataManager.Instance().Init();
        ManagerHelper.GetGameDataManager().SetPlayerInfo(NewPlayer());
        ConnectTo(_server);
    }

    public void Dispose()
    {
        // Dispose tears down in reverse: the engine loop is reset first, then the Lua state, and
        // the server is stopped last.
        EngineLoop.Reset();
        _lua.Destroy();
        _server.Stop();
    }

    [Fact]
    public void MatchReply_IsRaisedForItsListeners()
    {
        int errCode = 0;
        // The route name doubles as the event name; the listener keeps the reply's ErrCode so the
        // test can see the event was raised with it.
        EventDispatcher.GetInstance().RegisterFixedEventListener("connector.trackPVPHandler.matchOpponent", ev => errCode = ev.GetInt("ErrCode"));
        Answer(_server, "connector.trackPVPHandler.matchOpponent", "{}", 12);
        NetManager.TrackPVPDataReq.SendRequestPVPMatchOpponent();
        Assert.True(RunFramesUntil(() => errCode == 12));
    }

    [Fact]
    public void LogoutReply_AnErrorShowsItsBox_SuccessQuits()
    {
        GameObject boot = new GameObject("GlobalGenerator");
        boot.SetActive(false);
        // The object is inactive while the component is added, so Unity defers its Awake until
        // SetActive(true), by which time m_LoadingPanel is already assigned.
        boot.AddComponent<LoadingDataTip>().m_LoadingPanel = InactiveChild(boot, "LoadingPanel");
        boot.SetActive(true);

        Answer(_server, "connector.entryHandler.logout", "{}", 31);
        NetManager.GameExitReq.SendRequestGameExit();
        // An error reply (31) must put its code into the MessageBox control's second argument and
        // must not quit.
        Assert.True(RunFramesUntil(() => "31".Equals(CtrlArg("MessageBox", 1))));
        Assert.False(EngineLoop.QuitRequested);

        // The same route answered without an error code counts as success, and the test then
        // requires the quit request.
        Answer(_server, "connector.entryHandler.logout", "{}");
        NetManager.GameExitReq.SendRequestGameExit();
        Assert.True(RunFramesUntil(() => EngineLoop.QuitRequested));
    }

    [Fact]
    public void ActivityClaimReply_RecordsTheTaskAsClaimed()
    {
        Answer(_server, "connector.taskHandler.getActTaskData",
            @"{""curMission"":[{""id"":41,""status"":1,""progress"":5},{""id"":42,""status"":0,""progress"":1}],""finished"":[40],""openActivity"":[]}");
        NetManager.TaskDataReq.SendRequestActivity();
        Assert.True(RunFramesUntil(() => PlayerDataManager.GetInstance().FinishedData.Value != null));

        Answer(_server, "connector.taskHandler.getActTaskReward", @"[{""Type"":2,""KeyId"":0,""Num"":5,""BackId"":-1}]");
        NetManager.TaskDataReq.SendRequestActivityComplete(41);
        Assert.True(RunFramesUntil(() => PlayerDataManager.GetInstance().FinishedData.Value.Contains(41)));
        Assert.Equal(new[] { 42 }, PlayerDataManager.GetInstance().CurMissionData.Value.ConvertAll(t => t.id).ToArray());
        // The reward's Num of 5 is expected to land in Diamond, so 55 means five was added to what
        // the player already had.
        Assert.Equal(55, ManagerHelper.GetGameDataManager().GetPlayerInfo().Diamond);
        NoErrors(_errors);
    }

    [Fact]
    public void CardBuy_LuaWalksTheReplysGoods_AndHandsThemOn()
    {
        NetCardBuy reply = new NetCardBuy
        {
            Id = 1, Diamond = 20, Gold = 900,
            Goods = new List<CommonItem> { new CommonItem { Type = 7, KeyId = 201, Num = 2 }, new CommonItem { Type = 3, KeyId = 0, Num = 300 } },
        };
        // Goods is a C# List seen from Lua, so it is walked with a zero-based get_Item loop from 0
        // to Count - 1; the function returns the sum of the Num values.
        _lua.DoString(@"function BuyReply(data, goodsId)
            local goods, n = data.Goods, 0
            for i = 0, goods.Count - 1 do
                local item = goods:get_Item(i)
                n = n + item.Num
                LuaFramework.LuaHelper.CardShopCommonItem(item)
            end
            LuaFramework.LuaHelper.DealWithCardShop(data, goodsId)
            return n
        end");
        // The sum is 2 + 300 = 302, one Num per CommonItem in the reply.
        Assert.Equal(302, Convert.ToInt32(_lua.CallLuaFunction("BuyReply", reply, 1)[0]));
        // The RewardBox control's second argument must be the goods list, kept in the reply's
        // order: KeyIds 201 then 0.
        List<CommonItem> shown = (List<CommonItem>)CtrlArg("RewardBox", 1);
        Assert.Equal(new[] { 201, 0 }, shown.ConvertAll(i => i.KeyId).ToArray());
        Assert.Equal(2, PlayerDataManager.GetInstance().CardShopData.Value.Count);
        Assert.Equal(900, ManagerHelper.GetGameDataManager().GetPlayerInfo().Gold);
        NoErrors(_errors);
    }

    [Fact]
    public void SettleReply_TypeFollowsTheBattle_ArenaAsPvp_TribeBossAsBoss()
    {
        // The same reply is used for both battles, so only the current battle kind can decide the
        // resulting SettleType.
        string reply = @"{""BattleId"":8,""IsWin"":1,""Star"":0,""Score"":100,""AddScore"":0,""RankGold"":-1,""Fragment"":-1}";
        Answer(_server, "connector.battleHandler.settlement", reply);
        FightDataManager.Instance().SetBattle(PVPFight.Name);
        FightDataManager.Instance().CurrentBattle.SendSettleRequest(300201, 21, true, new List<int>(), new List<int>());
        Assert.True(RunFramesUntil(() => PlayerDataManager.GetInstance().BattleResult.Value != null));
        Assert.Equal(SettleType.Settle_PVP, PlayerDataManager.GetInstance().BattleResult.Value.Type);

        FightDataManager.Instance().SetBattle(TribeBossFight.Name);
        FightDataManager.Instance().CurrentBattle.SendSettleRequest(900, -1, true, new List<int>(), new List<int>());
        // BattleResult is already set from the first settle, so the wait is on its Type changing
        // away from PVP rather than on it being non-null.
        Assert.True(RunFramesUntil(() => PlayerDataManager.GetInstance().BattleResult.Value.Type != SettleType.Settle_PVP));
        Assert.Equal(SettleType.Settle_Boss, PlayerDataManager.GetInstance().BattleResult.Value.Type);
    }

    [Fact]
    public void AncientSettle_TargetsTheOpponent()
    {
        FightDataManager.Instance().SetBattle(AncientFight.Name);
        // The second argument, 21, is what must appear as TARGET in the arena checkout request.
        FightDataManager.Instance().CurrentBattle.SendSettleRequest(3, 21, true, new List<int>(), new List<int>());
        Assert.Contains("\"TARGET\":21,", Sent(_server, "connector.arenaHandler.checkoutArena"));
    }

    [Fact]
    public void ArenaStaminaCountdown_RunsOnceASecond_AfterASecondLogin()
    {
        PlayerInfo player = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        player.SpPower = 2;
        player.MaxSp = 10;
        player.SpTime = (int)PlayerDataManager.GetInstance().GetServerCurrentTime();
        // Starting the timer twice, as a second login would, must still leave a single countdown.
        ArenaPowRecover.GetPowRecover().StartPowRecoverTimer();
        ArenaPowRecover.GetPowRecover().StartPowRecoverTimer();
        // Over 300 frames of one second each, a single timer takes 300 seconds off the remaining
        // time; two timers would take off 600 and miss 3300.
        EngineLoop.Run(300, 1f);
        Assert.Equal(3300, LuaHelper.GetSpPowerNextTime());
    }

    [Fact]
    public void BarracksFoodCut_ShowsDown_AndNormalWhenItEnds()
    {
        // The parameters fill the columns in order: Id 2, Attributes LimitFood, FixedValue -1,
        // Percent 0, DurTime 2, EffectId 0.
        InsertSqliteRow("INSERT INTO producebuff (Id, Attributes, FixedValue, Percent, DurTime, EffectId) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
            2, "LimitFood", -1, 0, 2, 0);
        BattleSoldier soldier = BattleSoldier.Create(new TrackPVPSoldierData { Id = 1, KeyId = 1001, Level = 1, FoodCost = 3 });
        ProduceBuffSystem buffs = new GameObject("BuffA").AddComponent<ProduceBuffSystem>();
        buffs.m_BuffEffect = WithChild<BuffEffect>(buffs.gameObject, "Effect");
        buffs.Init(soldier);

        // Adding buff 2 must lower the soldier's food state at once, with no frame run.
        buffs.AddBuff(2);
        Assert.Equal(FoodCostState.Down, soldier.FoodState);
        // 30 frames of 0.1 s make 3 seconds, longer than the buff's DurTime of 2, so the buff has
        // ended and Food must be back at BaseFood.
        EngineLoop.Run(30, 0.1f);
        Assert.Equal(FoodCostState.Normal, soldier.FoodState);
        Assert.Equal(soldier.BaseFood, soldier.Food);
    }

    [Fact]
    public void LoginScreenOpenedAgain_ListsEachServerOnce()
    {
        SceneManager scenes = ManagerHelper.GetSceneManager();
        scenes.ChangeScene(GameScene.Login);
        EngineLoop.Step();
        // The count is taken after the first visit; it must be 1 and must stay 1 after leaving the
        // login scene and coming back.
        int servers = ServerDataManager.GetInstance().ServerDataList.Count;
        scenes.ChangeScene(GameScene.InstancePVP);
        EngineLoop.Step();
        scenes.ChangeScene(GameScene.Login);
        EngineLoop.Step();
        Assert.Equal(1, servers);
        Assert.Equal(servers, ServerDataManager.GetInstance().ServerDataList.Count);
    }
}
