// The game's connection to the game server, run for real: NetworkManager, SocketClient and the Pomelo
// client over TCP against the game-server stand-in (started in-process on a free port of 127.0.0.1),
// with replies handled on the engine's frame loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using LuaFramework;
using LuaFramework.Manager;
using UnityEngine;
using Xunit;

public class NetworkTests : IDisposable
{
    private readonly GameServerStandIn _server = new GameServerStandIn();
    private readonly List<int> _stateCodes = new List<int>();
    private GameDataManager _gameData;

    public NetworkTests()
    {
        TestWorld.Reset();
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH",
            Path.Combine(Path.GetTempPath(), "NetworkTests-" + Guid.NewGuid().ToString("N")));
        _server.Start(0);
    }

    public void Dispose()
    {
        // Destroying the NetworkManager closes its socket (OnDestroy -> SocketClient.OnRemove).
        EngineLoop.Reset();
        _server.Stop();
    }

    /// <summary>
    /// The objects of the boot scene that the login needs: the UI camera and the GameManager object
    /// holding the managers, registered with the facade as StartUpCommand registers them.
    /// </summary>
    private void CreateManagers()
    {
        TestWorld.AddUICamera();
        TestWorld.AddManagers(ManagerName.Network, ManagerName.GameData, ManagerName.Scene);
        _gameData = ManagerHelper.GetGameDataManager();

        EventDispatcher.GetInstance().RegisterFixedEventListener(CGNetConst.NETWORK_STATE_CHANGE,
            ev => _stateCodes.Add(ev.GetInt("StateCode")));
    }

    private List<string> ReceivedRoutes()
    {
        return _server.Received.ConvertAll(m => m.Route);
    }

    [Fact]
    public void LoginChain_GateLoginConnector_ReplyReachesHandlerOnFrameLoop()
    {
        CreateManagers();
        // The server list entry the login uses points at the stand-in.
        TestWorld.ChooseServer(_server, 901);

        PlayerLogin.Connect();

        // Gate, then the login server, then the connector entry; stop stepping as soon as the
        // connector has the request, so the reply can only be handled by a later frame.
        Assert.True(TestWorld.RunFramesUntil(() => ReceivedRoutes().Contains("connector.entryHandler.entry")),
            "requests seen: " + string.Join(", ", ReceivedRoutes()));
        Assert.Equal(new[] { "gate.gateHandler.entry", "login.loginHandler.entry", "connector.entryHandler.entry" },
            ReceivedRoutes().ToArray());

        List<GameServerStandIn.Message> received = _server.Received;
        string deviceId = SystemInfo.deviceUniqueIdentifier;
        Assert.Contains("\"uid\":\"" + deviceId + "\"", received[0].Body);
        Assert.Contains("\"UID\":\"" + deviceId + "\"", received[1].Body);
        // The guid the login server gave (the stand-in's first player id) enters the game server.
        Assert.Contains("\"GUID\":\"10001\"", received[2].Body);

        // The reply arrives on the socket thread and waits in the queue until a frame runs.
        Thread.Sleep(300);
        Assert.Null(_gameData.GetPlayerInfo());
        EngineLoop.Step();
        PlayerInfo player = _gameData.GetPlayerInfo();
        Assert.NotNull(player);
        Assert.Equal("10001", player.GUID);
        Assert.Equal(10001, player.Id);
        Assert.True(PlayerDataManager.GetInstance().GetServerLongTime() > 0);

        // The login then opens the Loading scene (at the end of that frame).
        EngineLoop.Step();
        Assert.Equal(GameScene.Loading, ManagerHelper.GetSceneManager().CurScene);

        // 101 before each connection, 102 once the login server and once the game server is reached.
        int first101 = _stateCodes.IndexOf(101);
        int first102 = _stateCodes.IndexOf(102);
        Assert.True(first101 >= 0 && first102 > first101, "state codes: " + string.Join(",", _stateCodes));
        Assert.Equal(2, _stateCodes.FindAll(c => c == 102).Count);
        Assert.Contains(107, _stateCodes);
    }

    [Fact]
    public void ReplyWithErrorCode_ReachesCallerAsThatError()
    {
        _server.SetReply("login.loginHandler.entry", "{\"code\":200,\"errcode\":1003}");
        CreateManagers();

        int errCode = 0;
        string guid = null;
        EventDispatcher.GetInstance().RegisterNetEventListener("login.loginHandler.entry", ev =>
        {
            errCode = ev.GetInt("ErrCode");
            guid = ev.GetString("guid");
        });

        TestWorld.ConnectTo(_server);

        NetManager.LoginDataQuickReq.LoginConnect("1.0.0", SystemInfo.deviceUniqueIdentifier, 1, "tester", string.Empty);
        Assert.True(TestWorld.RunFramesUntil(() => errCode != 0));

        Assert.Equal(1003, errCode);
        Assert.Equal(string.Empty, guid);
        Assert.Contains("login.loginHandler.entry", ReceivedRoutes());
    }

    [Fact]
    public void ServerPush_ReachesItsRouteHandler()
    {
        CreateManagers();
        int errCode = 0;
        EventDispatcher.GetInstance().RegisterNetEventListener("onTrackPVPMatchFail", ev => errCode = ev.GetInt("ErrCode"));

        TestWorld.ConnectTo(_server);
        Assert.True(TestWorld.RunFramesUntil(() => _server.ConnectionCount == 1));

        _server.Push("onTrackPVPMatchFail", "{\"code\":200,\"errcode\":-1}");
        Assert.True(TestWorld.RunFramesUntil(() => errCode != 0));
        Assert.Equal(-1, errCode);
        EngineLoop.Step();
        Assert.Contains(108, _stateCodes);
    }
}
