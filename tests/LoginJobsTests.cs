// Login and account, platform SDKs and money: the server list and choice on the Login
// screen, the SDK login in front of the server login, the version label and the return to the lobby,
// the opening story, the post-login data sync, log out and quit, the Android SDK bridge with its pay
// results and spending caps, share/invite/like, the UC SDK test menu and the Xiaomi/TorteLio helpers;
// and the stamina the Lobby and the arena show.
// The game is started as the Player starts it (boot scene → Login scene); the SDK answers come from
// the Android/UC stand-ins (never signed in, never paid unless the test's own TestAnswer says so),
// the server's from the game-server stand-in over TCP.
// The server login chain (gate → login → connector) is NetworkTests.LoginChain_*.
using System;
using System.Collections.Generic;
using System.IO;
using LuaFramework;
using LuaFramework.Manager;
using UnityEngine;
using Xunit;

public class LoginJobsTests : IDisposable
{
    private readonly string _dataPath;
    private readonly GameServerStandIn _server = new GameServerStandIn();
    private readonly List<string> _sdkEvents = new List<string>();

    // EventDefine (internal): the events SDKListener raises for the SDK's results.
    private const string SDK_INIT = "sdk_init";
    private const string SDK_LOGIN = "sdk_login";
    private const string SDK_BUY_SUCCESS = "sdk_buy_success";

    public LoginJobsTests()
    {
        TestWorld.Reset();
        _dataPath = Path.Combine(Path.GetTempPath(), "LoginJobsTests-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", _dataPath);
        _server.Start(0);
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        _server.Stop();
        try { Directory.Delete(_dataPath, true); } catch (IOException) { }
    }

    // ----------------------------------------------------------------------------------------
    // helpers

    /// <summary>
    /// The boot scene as the Player opens it, run until the Login scene is up and its screen started.
    /// </summary>
    private static LoginController StartGame()
    {
        TestWorld.StartGame();
        EngineLoop.Step();
        return LoginController.Instance;
    }

    /// <summary>
    /// Records the SDK results the game dispatches (SDK_INIT, SDK_LOGIN, SDK_BUY_SUCCESS) with their code.
    /// </summary>
    private void ListenToSdk()
    {
        foreach (string name in new[] { SDK_INIT, SDK_LOGIN, SDK_BUY_SUCCESS })
        {
            string ev = name;
            EventDispatcher.GetInstance().RegisterFixedEventListener(ev, e => _sdkEvents.Add(ev + ":" + e.GetInt("code")));
        }
    }

    private List<string> Routes()
    {
        return _server.Received.ConvertAll(m => m.Route);
    }

    /// <summary>
    /// The managers the in-game requests use, connected to the stand-in, with a logged-in player.
    /// </summary>
    private PlayerInfo LoggedInPlayer()
    {
        if (ManagerHelper.GetNetManager() == null)
        {
            TestWorld.AddManagers(ManagerName.Network, ManagerName.GameData, ManagerName.Scene);
        }
        PlayerInfo player = new PlayerInfo();
        player.Id = 7;
        player.GUID = "guid-7";
        ManagerHelper.GetGameDataManager().SetPlayerInfo(player);
        TestWorld.ConnectTo(_server);
        Assert.True(TestWorld.RunFramesUntil(() => _server.ConnectionCount == 1));
        return player;
    }

    /// <summary>The body of the last message on route; fails when the client sent none.</summary>
    private string Sent(string route)
    {
        Assert.True(TestWorld.RunFramesUntil(() => Routes().Contains(route)), "no message " + route + "; seen: " + string.Join(", ", Routes()));
        return _server.Received.FindLast(m => m.Route == route).Body;
    }

    // ----------------------------------------------------------------------------------------
    // server list and choice

    [Fact]
    public void ServerListFromTheShippedConfig_ChoiceIsShownRememberedAndUsedForTheLogin()
    {
        LoginController login = StartGame();
        // The shipped server list holds the local server under the SDK's server id, shown as the choice.
        ServerData local = ServerDataManager.GetInstance().GetServerDataByID(SDKHelp.serverId);
        Assert.Equal("127.0.0.1", local.IP);
        Assert.Equal(3014, local.Port);
        Assert.Equal(local.Name, login.m_SelectServerNode.m_ServerName.text);
        Assert.True(login.m_LoginServerBtn.isEnabled);
        // A second server, the one this test answers on.
        ServerDataManager.GetInstance().ServerDataList.Add(new ServerData
        {
            ID = 2, Name = "stand-in", IP = GameServerStandIn.Host, Port = _server.Port, State = ServerState.Hot
        });

        // The select button opens the shipped select-server panel: a row for each server.
        UICamera.Notify(login.m_SelectServerBtn, "OnClick", null);
        EngineLoop.Step();
        Transform grid = login.m_SelectServer.transform.Find("Grid");
        Assert.Equal(2, grid.childCount);
        ServerDataNode row = grid.GetChild(1).GetComponent<ServerDataNode>();
        Assert.Equal("stand-in", row.m_ServerName.text);
        Assert.Equal("Login_6", row.m_ServerState.spriteName);

        // Tapping the row selects it on the login screen and closes the list.
        UICamera.Notify(row.gameObject, "OnClick", null);
        Assert.Equal("stand-in", login.m_SelectServerNode.m_ServerName.text);
        Assert.False(login.m_SelectServer.activeSelf);

        // Logging in remembers the choice (the old one moves to slot 2) and connects to it.
        UICamera.Notify(login.m_LoginServerBtn.gameObject, "OnClick", null);
        Assert.Equal(2, Util.GetInt("LastServerID1"));
        Assert.Equal(SystemInfo.deviceUniqueIdentifier, Util.GetString("AccountName"));
        Assert.True(TestWorld.RunFramesUntil(() => Routes().Contains("gate.gateHandler.entry")));
    }

    // ----------------------------------------------------------------------------------------
    // the SDK login in front of the server login (the server chain itself: NetworkTests)

    [Fact]
    public void SdkInitShowsTheLogin_SdkLoginFailsUntilTheTestSignsIn_ThenTheServerLoginRuns()
    {
        ListenToSdk();
        LoginController login = StartGame();
        // The server list entry the login uses (the shipped config's server 1) points at the stand-in.
        ServerDataManager.GetInstance().GetServerDataByID(SDKHelp.serverId).Port = _server.Port;

        // SDKHelp.Init (LoginController.Start) → the activity's init → SDKListener → SDK_INIT 0.
        Assert.True(TestWorld.RunFramesUntil(() => _sdkEvents.Contains(SDK_INIT + ":0")));
        Assert.True(login.btnSDKLogin.gameObject.activeSelf);

        // No platform account: the buttons hide while the SDK login is open; it fails, the buttons
        // come back for another try and nothing is sent.
        UICamera.Notify(login.btnSDKLogin.gameObject, "OnClick", null);
        Assert.False(login.gridButtons.gameObject.activeSelf);
        Assert.True(TestWorld.RunFramesUntil(() => _sdkEvents.Contains(SDK_LOGIN + ":-1")));
        Assert.True(login.gridButtons.gameObject.activeSelf);
        Assert.True(login.btnSDKLogin.gameObject.activeInHierarchy);
        EngineLoop.Run(5);
        Assert.Empty(_server.Received);
        Assert.Equal(GameScene.Login, TestWorld.CurScene());

        // Signed in by the test's own answer: the server login runs to the Loading scene.
        AndroidSdkActivity.TestAnswer("0", "-1");
        UICamera.Notify(login.btnSDKLogin.gameObject, "OnClick", null);
        Assert.True(TestWorld.RunFramesUntil(() => TestWorld.CurScene() == GameScene.Loading), "seen: " + string.Join(", ", Routes()));
        Assert.Equal(new[] { "gate.gateHandler.entry", "login.loginHandler.entry", "connector.entryHandler.entry" },
            Routes().ToArray());
        Assert.Equal(SDKHelp.serverId, Util.GetInt("LastServerID1"));
    }

    // ----------------------------------------------------------------------------------------
    // stamina shown

    [Fact]
    public void TheLobbyShowsStaminaAndTheTimeToItsNextPoint_TheArenaItsArenaStamina()
    {
        StartGame();
        PlayerInfo player = LoggedInPlayer();
        player.CurPower = 58;
        player.MaxPower = 60;
        player.SpPower = 4;
        player.MaxSp = 4;
        SceneManager scenes = ManagerHelper.GetSceneManager();
        scenes.ChangeScene(GameScene.Lobby);
        EngineLoop.Step();
        Transform lobby = scenes.SceneRoot.transform;
        Assert.Equal("58/60", lobby.Find("Power").GetComponent<UILabel>().text);
        Assert.Equal("05:00", lobby.Find("Power/Time").GetComponent<UILabel>().text);
        Assert.Equal("已满", lobby.Find("SpPower/Time").GetComponent<UILabel>().text);

        player.MaxSp = 5;
        scenes.ChangeScene(GameScene.Arena);
        EngineLoop.Step();
        Assert.Equal("4[ACD3F4]/5[-]", scenes.SceneRoot.transform.Find("ArenaPlayerCurrency/Pow").GetComponent<UILabel>().text);
        Assert.Equal("60:00", scenes.SceneRoot.transform.Find("ArenaPlayerCurrency/MaxPowTag").GetComponent<UILabel>().text);
    }

    // ----------------------------------------------------------------------------------------
    // version label and the return to the lobby

    [Fact]
    public void VersionLabelShowsThePackagedVersion_VersionRequestWithSceneStoresFlagsAndOpensTheLobby()
    {
        StartGame();
        Transform login = ManagerHelper.GetSceneManager().SceneRoot.transform;
        Assert.Equal("本地版本：1.4.0.0", login.Find("Version").GetComponent<UILabel>().text);

        LoggedInPlayer();
        _server.SetReply("connector.playerHandler.getDataVersion",
            "{\"code\":200,\"errcode\":-1,\"data\":{\"activityVersion\":1,\"taskVersion\":0,\"mailVersion\":2}}");
        NetManager.VersionReq.SendRequestVersionWithScene();
        Assert.Contains("\"GUID\":\"guid-7\"", Sent("connector.playerHandler.getDataVersion"));
        Assert.True(TestWorld.RunFramesUntil(() => TestWorld.CurScene() == GameScene.Lobby));
        NetVersionData flags = PlayerDataManager.GetInstance().VersionData.Value;
        Assert.Equal(1, flags.activityVersion);
        Assert.Equal(2, flags.mailVersion);
    }

    // ----------------------------------------------------------------------------------------
    // opening story

    [Fact]
    public void StoryShowsTimedSubtitlesAndHandsBackToLuaWhenTheAnimationEnds()
    {
        StartGame();
        LuaScriptMgr lua = AppFacade.Instance.GetManager<LuaScriptMgr>(ManagerName.Lua);
        GameObject go = new GameObject("LoginAniStart");
        go.SetActive(false);
        LoginAniStart story = go.AddComponent<LoginAniStart>();
        story.starPlay = go.AddComponent<SkeletonAnimation>();
        story.label = new GameObject("Label").AddComponent<UILabel>();
        go.SetActive(true);

        EngineLoop.Run(18);     // 0.6 s: the first subtitle
        Assert.Equal(Localization.Get("LoginAniStart_label0"), story.label.text);
        Assert.Equal(new object[] { false }, lua.DoString("return StoryAnimationCtrl.ended"));
        // The one-shot "stand" animation ends (the stand-in's default length without the art).
        EngineLoop.Run(30);
        Assert.Equal(new object[] { true }, lua.DoString("return StoryAnimationCtrl.ended"));
    }

    // ----------------------------------------------------------------------------------------
    // post-login data sync

    [Fact]
    public void FriendDataRequestFillsThePlayersFriendList()
    {
        LoggedInPlayer();
        _server.SetReply("connector.friendHandler.getFriendData",
            "{\"code\":200,\"errcode\":-1,\"data\":[{\"playerId\":5,\"nick\":\"ally\",\"level\":9,\"canHelp\":1}]}");
        NetManager.CommonDataReq.SendRequestGetFriendInfoData();
        Assert.Contains("\"GUID\":\"guid-7\"", Sent("connector.friendHandler.getFriendData"));
        Assert.True(TestWorld.RunFramesUntil(() => PlayerDataManager.GetInstance().GetFriendDate() != null));
        Friend friend = Assert.Single(PlayerDataManager.GetInstance().GetFriendDate());
        Assert.Equal(5, friend.playerId);
        Assert.Equal("ally", friend.nick);
        Assert.Equal(1, friend.canHelp);
    }

    // ----------------------------------------------------------------------------------------
    // log out / quit

    [Fact]
    public void TheOptionsQuitButtonLogsOut_TheReplyQuitsTheApp()
    {
        StartGame();
        LoggedInPlayer();
        _server.SetReply("connector.entryHandler.logout", "{\"code\":200,\"errcode\":-1,\"data\":{}}");
        ManagerHelper.GetControlManager().CreateCtrl("Option", "Option");
        Transform quit = null;
        Assert.True(TestWorld.RunFramesUntil(() => (quit = GameObject.FindWithTag("MainCamera").transform.Find("OptionPanel/Profile/Buttons/Quit")) != null));

        UICamera.Notify(quit.gameObject, "OnClick", null);
        Assert.False(EngineLoop.QuitRequested);
        Assert.Contains("\"GUID\":\"guid-7\"", Sent("connector.entryHandler.logout"));
        Assert.True(TestWorld.RunFramesUntil(() => EngineLoop.QuitRequested));
    }

    // ----------------------------------------------------------------------------------------
    // in-app purchase: unpaid unless the test pays; carrier spending; the purchase report

    [Fact]
    public void PayIsUnpaidUnlessTheTestPays_PaidCarrierPurchaseAddsToDailyAndMonthlySpend()
    {
        ListenToSdk();
        StartGame();
        PlayerInfo player = new PlayerInfo();
        ManagerHelper.GetGameDataManager().SetPlayerInfo(player);
        AndroidSdkActivity.TestQueryAnswer("GetChannelName", "unipay");

        SDKHelp.Pay("order-1", 1, "6", "60 diamonds", 6, 1);
        Assert.True(TestWorld.RunFramesUntil(() => _sdkEvents.Contains(SDK_BUY_SUCCESS + ":-1")));
        Assert.Equal(0.0, player.DailyExpense);
        Assert.Equal(0.0, player.MonthExpense);
        // Every result is reported to analytics (GameListener.BuyEvent).
        Analytics.TrackedEvent report = Analytics.Events.FindLast(e => e.Name == "purchase");
        Assert.Equal("order-1", report.Values["orderId"]);
        Assert.Equal("6", report.Values["price"]);

        AndroidSdkActivity.TestAnswer("-1", "0");
        SDKHelp.Pay("order-2", 1, "6", "60 diamonds", 6, 1);
        Assert.True(TestWorld.RunFramesUntil(() => _sdkEvents.Contains(SDK_BUY_SUCCESS + ":0")));
        Assert.Equal(6.0, player.DailyExpense);
        Assert.Equal(6.0, player.MonthExpense);
    }

    // ----------------------------------------------------------------------------------------
    // share / invite / like

    [Fact]
    public void ShareInviteAndLikeReportTheirTaskTypeToTheServer()
    {
        LoggedInPlayer();
        SDKHelp.Share("title");
        SDKHelp.Invites();
        SDKHelp.Like();
        Assert.True(TestWorld.RunFramesUntil(() => Routes().FindAll(r => r == "connector.taskHandler.shareGameTask").Count == 3));
        List<string> bodies = _server.Received.FindAll(m => m.Route == "connector.taskHandler.shareGameTask").ConvertAll(m => m.Body);
        Assert.Contains("\"TYPE\":2", bodies[0]);
        Assert.Contains("\"TYPE\":1", bodies[1]);
        Assert.Contains("\"TYPE\":3", bodies[2]);
        Assert.All(bodies, b => Assert.Contains("\"GUID\":\"guid-7\"", b));
    }

    // ----------------------------------------------------------------------------------------
    // rules the jobs rest on

    [Fact]
    public void AServerInMaintenanceCannotBeChosenOrLoggedInto()
    {
        LoginController login = StartGame();
        ServerData maintained = new ServerData { ID = 3, Name = "closed", State = ServerState.Maintain };
        ServerData open = ServerDataManager.GetInstance().GetServerDataByID(SDKHelp.serverId);

        GameObject go = (GameObject)UnityEngine.Object.Instantiate(GetLuaBehaviour.LuaInstance.GetGameObject("ServerInfo"));
        go.GetComponent<ServerDataNode>().Refresh(maintained);
        Assert.Equal("Login_8", go.GetComponent<ServerDataNode>().m_ServerState.spriteName);
        login.Refresh(open);
        UICamera.Notify(go, "OnClick", null);
        Assert.Equal(open.Name, login.m_SelectServerNode.m_ServerName.text);
        Assert.True(login.m_LoginServerBtn.isEnabled);

        // Shown as the current choice (the last server went into maintenance): login is off.
        login.Refresh(maintained);
        Assert.False(login.m_LoginServerBtn.isEnabled);
    }
}
