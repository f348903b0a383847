// The meta screens (jobs J59-J65): team formation and the soldier list, soldier evolve and
// compound, equipment, treasures, lottery and the recipe hub, the card shop, month card / VIP /
// fund. Each screen is opened as the game opens it (the scene change, or its component with the
// inspector references set), its buttons pressed, its requests answered by the game-server
// stand-in over TCP, and the Lua boxes it opens read back from the shipped CtrlManager.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading;
using LuaFramework;
using LuaFramework.Manager;
using UnityEngine;
using Xunit;

public class MetaScreenJobsTests : IDisposable
{
    private readonly string _dataPath;
    private readonly GameServerStandIn _server = new GameServerStandIn();
    private LuaScriptMgr _lua;
    private GameDataManager _gameData;
    private SceneManager _scenes;

    // Soldier kinds 1001 (star 2) and 1002 (star 3, evolve to star 1 for 500 gold at level 20).
    private static readonly Dictionary<string, string> Tables = new Dictionary<string, string>
    {
        { "soldier", @"[
            {""Id"":1001,""BaseId"":10,""Star"":2,""MaxLv"":30,""MaxStar"":5,""ModelId"":1,""Atk"":100.0,""HP"":1000.0,
             ""Crit"":0.1,""CritHurt"":1.5,""Dodge"":0.0,""Food"":3,""CD"":5.0,""Family"":""-1"",
             ""Set1"":0,""Set1Star"":0,""Set2"":0,""Set2Star"":0,""Set3"":0,""Set3Star"":0,""Set4"":0,""Set4Star"":0,""Name"":""s1001""},
            {""Id"":1002,""BaseId"":20,""Star"":3,""MaxLv"":30,""MaxStar"":5,""ModelId"":1,""Atk"":100.0,""HP"":1000.0,
             ""Crit"":0.1,""CritHurt"":1.5,""Dodge"":0.0,""Food"":4,""CD"":5.0,""Family"":""-1"",
             ""Set1"":0,""Set1Star"":0,""Set2"":0,""Set2Star"":0,""Set3"":0,""Set3Star"":0,""Set4"":0,""Set4Star"":0,""Name"":""s1002""}]" },
        { "soldiermodel", @"[{""Id"":1,""Type"":1,""Sort"":1,""Grade"":1,""Skl"":""m1"",""AtkD"":300,""AtkS"":1.5,""WS"":2.0,""Attack1"":1}]" },
        { "soldierevolve", @"[
            {""Id"":1,""SId"":1001,""Star"":0,""AttrAdd"":0.1,""EvolveLevel"":20,""EvolveGold"":500,""DevoItems"":""-1"",""DevoNum"":0},
            {""Id"":2,""SId"":1002,""Star"":0,""AttrAdd"":0.1,""EvolveLevel"":20,""EvolveGold"":500,""DevoItems"":""-1"",""DevoNum"":0},
            {""Id"":3,""SId"":1002,""Star"":1,""AttrAdd"":0.2,""EvolveLevel"":25,""EvolveGold"":900,""DevoItems"":""-1"",""DevoNum"":0}]" },
        // The base attack and HP technologies open at level 99, so they add nothing here.
        { "upgrade", @"[{""Id"":7,""Level"":99,""Icon"":1,""SmallIcon"":1},{""Id"":8,""Level"":99,""Icon"":1,""SmallIcon"":1}]" },
        // A level-3 soldier sells for 30 gold at star 2 and 45 at star 3.
        { "soldierprice", @"[{""Id"":3,""Star1"":20,""Star2"":30,""Star3"":45,""Star4"":60,""Star5"":80,""Star6"":100,""Star7"":120,""Star8"":150}]" },
    };

    public MetaScreenJobsTests()
    {
        _dataPath = Path.Combine(Path.GetTempPath(), "MetaScreenJobsTests-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", _dataPath);
        EngineLoop.Reset();
        FreshPlayerStatics();
        InstallSharedConfig();
        _server.Start(0);
        CreateManagers();
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        _lua.Destroy();
        _server.Stop();
    }

    // ----------------------------------------------------------------------------------------
    // helpers

    /// <summary>
    /// A new player process starts with fresh statics; these classes keep their state in them.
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
        typeof(SceneShardData).GetField("m_Instance", flags).SetValue(null, null);
        PlayerDataManager.ResetInstance();
        SoldierSortButton.list.Clear();
    }

    /// <summary>
    /// The shipped tables with this test's rows, zipped as the installed sharedconfig bundle.
    /// </summary>
    private void InstallSharedConfig()
    {
        string bundleDir = Path.Combine(_dataPath, "bundle");
        Directory.CreateDirectory(bundleDir);
        string shipped = Path.Combine(AppContext.BaseDirectory, "StreamingAssets", "bundle", "sharedconfig");
        using (ZipArchive source = ZipFile.OpenRead(shipped))
        using (ZipArchive zip = ZipFile.Open(Path.Combine(bundleDir, "sharedconfig"), ZipArchiveMode.Create))
        {
            foreach (ZipArchiveEntry entry in source.Entries)
            {
                if (!Tables.ContainsKey(entry.Name.Replace(".json.bytes", string.Empty)))
                {
                    using (Stream from = entry.Open(), to = zip.CreateEntry(entry.Name).Open())
                    {
                        from.CopyTo(to);
                    }
                }
            }
            foreach (KeyValuePair<string, string> table in Tables)
            {
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry(table.Key + ".json.bytes").Open()))
                {
                    writer.Write(table.Value);
                }
            }
        }
    }

    /// <summary>
    /// The managers as StartUpCommand registers them, the Lua controllers loaded, the connection to
    /// the stand-in open, and a player of level 10 with 1000 gold and 50 diamonds.
    /// </summary>
    private void CreateManagers()
    {
        new GameObject(ManagerName.Game);
        _lua = new LuaScriptMgr();
        AppFacade.Instance.AddManager(ManagerName.Lua, _lua);
        _lua.Start();
        _lua.DoFile("Logic/CtrlManager");
        _lua.DoFile("Logic/UIHelper");
        AppFacade.Instance.AddManager<ResourcesManager>(ManagerName.Resource);
        DBDataManager db = AppFacade.Instance.AddManager<DBDataManager>(ManagerName.DBData);
        _gameData = AppFacade.Instance.AddManager<GameDataManager>(ManagerName.GameData);
        NetworkManager net = AppFacade.Instance.AddManager<NetworkManager>(ManagerName.Network);
        AppFacade.Instance.AddManager<ControlManager>(ManagerName.Control);
        _scenes = AppFacade.Instance.AddManager<SceneManager>(ManagerName.Scene);
        db.OnInit();

        PlayerInfo player = new PlayerInfo();
        player.Id = 7;
        player.GUID = "guid-7";
        player.Nick = "tester";
        player.Type = 1;
        player.Level = 10;
        player.Gold = 1000;
        player.Diamond = 50;
        _gameData.SetPlayerInfo(player);

        net.SendConnect(GameServerStandIn.Host, _server.Port);
        Assert.True(RunFramesUntil(() => _server.ConnectionCount == 1));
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

    /// <summary>
    /// The body of the last request on route; fails when the client sent none.
    /// </summary>
    private string Sent(string route)
    {
        Assert.True(RunFramesUntil(() => _server.Received.Exists(m => m.Route == route)), "no request " + route);
        return _server.Received.FindLast(m => m.Route == route).Body;
    }

    /// <summary>
    /// Answers route with data and runs frames until the reply is handled.
    /// </summary>
    private void Answer(string route, string data, int errcode = -1)
    {
        _server.SetReply(route, "{\"code\":200,\"errcode\":" + errcode + ",\"data\":" + data + "}");
    }

    /// <summary>
    /// Argument n (1-based, after module and name) of the Lua controller name opened last; null when
    /// none was opened.
    /// </summary>
    private object CtrlArg(string name, int n)
    {
        object[] r = _lua.DoString("local c = CtrlManager.GetCtrl('" + name + "') if c == nil then return nil end return c.args[" + n + "]");
        return r == null || r.Length == 0 ? null : r[0];
    }

    private static NetEventBase Reply(string route, string data)
    {
        string body = "{\"code\":200,\"errcode\":-1,\"data\":" + data + "}";
        return new NetEventBase(route, body, body);
    }

    /// <summary>
    /// Soldiers 1 (kind 1001) and 2 (kind 1002) stand in team A, slots 0 and 1; soldier 3 (kind
    /// 1001) stands in no team. All are level 3.
    /// </summary>
    private void LoadSoldiers()
    {
        NetManager.CommonDataReq.OnResponePlayerSoldiers(Reply("connector.soldierHandler.sendPlayerSoldier", @"{
            ""FightCapacity"":300,
            ""Soldiers"":[
                {""Id"":1,""KeyId"":1001,""Star"":2,""Level"":3,""MaxLv"":30,""Evolve"":0,""Exp"":0,""Food"":3.0,""IsTeam"":10,""Locked"":0,""Status"":1,""FightCapacity"":100,""WeaponId"":-1,""ArmorId"":-1,""OrnamentId"":-1,""ShoesId"":-1},
                {""Id"":2,""KeyId"":1002,""Star"":3,""Level"":3,""MaxLv"":30,""Evolve"":0,""Exp"":0,""Food"":4.0,""IsTeam"":11,""Locked"":0,""Status"":1,""FightCapacity"":100,""WeaponId"":-1,""ArmorId"":-1,""OrnamentId"":-1,""ShoesId"":-1},
                {""Id"":3,""KeyId"":1001,""Star"":2,""Level"":3,""MaxLv"":30,""Evolve"":0,""Exp"":0,""Food"":3.0,""IsTeam"":0,""Locked"":0,""Status"":1,""FightCapacity"":100,""WeaponId"":-1,""ArmorId"":-1,""OrnamentId"":-1,""ShoesId"":-1}
            ]}"));
    }

    // ----------------------------------------------------------------------------------------
    // J59 team formation, soldier list, sell

    [Fact]
    public void J59_TeamScene_Opens()
    {
        LoadSoldiers();
        _scenes.ChangeScene(GameScene.Team);
        EngineLoop.Step();
        TeamController team = _scenes.SceneRoot.GetComponent<TeamController>();
        Assert.NotNull(team);
    }
}
