// The game's connection to the game server, run for real: NetworkManager, SocketClient and the Pomelo
// client over TCP against the game-server stand-in (started in-process on a free port of 127.0.0.1),
// with replies handled on the engine's frame loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using LuaFramework;
using LuaFramework.Manager;
using UnityEngine;
using Xunit;

public class NetworkTests : IDisposable
{
    private readonly GameServerStandIn _server = new GameServerStandIn();
    private readonly List<int> _stateCodes = new List<int>();
    private NetworkManager _net;
    private GameDataManager _gameData;

    public NetworkTests()
    {
        TestWorld.Reset();
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH",
            Path.Combine(Path.GetTempPath(), "NetworkTests-" + Guid.NewGuid().ToString("N")));
        EngineLoop.Reset();
        FreshPlayerStatics();
        _server.Start(0);
    }

    public void Dispose()
    {
        // Destroying the NetworkManager closes its socket (OnDestroy -> SocketClient.OnRemove).
        EngineLoop.Reset();
        _server.Stop();
    }

    /// <summary>
    /// Each Unity play starts with fresh static state; these classes keep theirs in statics, so the
    /// test starts them as a new player process would.
    /// </summary>
    private static void FreshPlayerStatics()
    {
        BindingFlags flags = BindingFlags.Static | BindingFlags.NonPublic;
        foreach (string name in new[] { "_ResponseDic", "sEvents", "sEventCustoms" })
        {
            object collection = typeof(NetworkManager).GetField(name, flags).GetValue(null);
            collection.GetType().GetMethod("Clear").Invoke(collection, null);
        }
        typeof(EventDispatcher).GetField("_instance", flags).SetValue(null, null);
        typeof(PlayerLogin).GetField("_instance", flags).SetValue(null, null);
        PlayerDataManager.ResetInstance();
    }

    /// <summary>
    /// The objects of the boot scene that the login needs: the UI camera and the GameManager object
    /// holding the managers, registered with the facade as StartUpCommand registers them.
    /// </summary>
    private void CreateManagers()
    {
        GameObject camera = new GameObject("Camera");
        camera.tag = "MainCamera";
        camera.layer = LayerMask.NameToLayer("UI");
        camera.AddComponent<Camera>();
        camera.AddComponent<UICamera>();

        new GameObject(ManagerName.Game);
        _net = AppFacade.Instance.AddManager<NetworkManager>(ManagerName.Network);
        _gameData = AppFacade.Instance.AddManager<GameDataManager>(ManagerName.GameData);
        AppFacade.Instance.AddManager<SceneManager>(ManagerName.Scene);

        EventDispatcher.GetInstance().RegisterFixedEventListener(CGNetConst.NETWORK_STATE_CHANGE,
            ev => _stateCodes.Add(ev.GetInt("StateCode")));
    }

    /// <summary>
    /// Runs frames until done, giving the socket threads real time between frames.
    /// </summary>
    private static bool RunFramesUntil(Func<bool> done, int timeoutMs = 10000)
    {
        DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        return EngineLoop.RunUntil(() =>
        {
            if (done())
            {
                return true;
            }
            Thread.Sleep(2);
            return DateTime.UtcNow > end;
        }, int.MaxValue) && done();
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
        ServerDataManager.GetInstance().ServerDataList.Add(new ServerData
        {
            ID = 901, Name = "stand-in", IP = GameServerStandIn.Host, Port = _server.Port
        });
        GameConfig.GetInstance().LastServerID1 = 901;

        PlayerLogin.Connect();

        // Gate, then the login server, then the connector entry; stop stepping as soon as the
        // connector has the request, so the reply can only be handled by a later frame.
        Assert.True(RunFramesUntil(() => ReceivedRoutes().Contains("connector.entryHandler.entry")),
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

        _net.SendConnect(GameServerStandIn.Host, _server.Port);
        Assert.True(RunFramesUntil(() => _stateCodes.Contains(102)), "state codes: " + string.Join(",", _stateCodes));

        NetManager.LoginDataQuickReq.LoginConnect("1.0.0", SystemInfo.deviceUniqueIdentifier, 1, "tester", string.Empty);
        Assert.True(RunFramesUntil(() => errCode != 0));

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

        _net.SendConnect(GameServerStandIn.Host, _server.Port);
        Assert.True(RunFramesUntil(() => _stateCodes.Contains(102)));
        Assert.True(RunFramesUntil(() => _server.ConnectionCount == 1));

        _server.Push("onTrackPVPMatchFail", "{\"code\":200,\"errcode\":-1}");
        Assert.True(RunFramesUntil(() => errCode != 0));
        Assert.Equal(-1, errCode);
        EngineLoop.Step();
        Assert.Contains(108, _stateCodes);
    }
}
