using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Microsoft.Data.Sqlite;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Threading;
using LuaFramework;
using LuaFramework.Manager;
using UnityEngine;
using Xunit;

/// <summary>
/// Puts the process back as a fresh player process has it, so that no test sees what an earlier one
/// left in static state. Every test class calls Reset first thing in its constructor.
/// </summary>
public static class TestWorld
{
    const BindingFlags StaticFields = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

    public static void Reset()
    {
        // A persistent data folder of its own (empty, so PlayerPrefs and the database start blank);
        // a test that wants another one sets GAME_PERSISTENT_PATH after this call.
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH",
            Path.Combine(Path.GetTempPath(), "TestWorld-" + Guid.NewGuid().ToString("N")));

        // The engine world: every object destroyed, time (timeScale), input, loaded level, cached assets, PlayerPrefs.
        EngineLoop.Reset();
        // No log listener of an earlier test (one whose constructor threw is never disposed).
        typeof(Application).GetField("logMessageReceived", StaticFields).SetValue(null, null);

        // The game's own resets.
        PlayerDataManager.ResetInstance();
        CollectionDataManager.ResetInstance();
        FightDataManager.ResetInstance();
        Analytics.Reset();

        // The game has no reset for the rest. The open database connection is closed before the
        // instance goes, so the file of the previous test is let go.
        FieldInfo sqlite = typeof(SQLiteDataManager).GetField("m_Instance", StaticFields);
        object db = sqlite.GetValue(null);
        if (db != null)
        {
            IDisposable connection = typeof(SQLiteDataManager).GetField("m_Connection",
                BindingFlags.Instance | BindingFlags.NonPublic).GetValue(db) as IDisposable;
            if (connection != null)
            {
                connection.Dispose();
            }
        }

        // Then every static field of the game's classes (singletons, NetworkManager's route table and
        // queues, EventDispatcher, PlayerLogin, ServerDataManager, ConfigManager, LuaBinder.wrapList, ...)
        // and of the NGUI/SDK stand-ins gets back the value a new process starts with: first all are
        // cleared, then each class's initializers run again (so SDKHelp's listener lands on the new
        // EventDispatcher). DelegateFactory's table is left: LuaScriptMgr fills it once per process.
        var types = new List<Type>();
        foreach (Type type in typeof(AppFacade).Assembly.GetTypes())
        {
            if (type.Name == "DelegateFactory" || type.Name.EndsWith("Wrap", StringComparison.Ordinal))
            {
                continue;
            }
            types.Add(type);
        }
        var standIns = new HashSet<Type>
        {
            typeof(Localization), typeof(NGUITools), typeof(UICamera), typeof(UIButton), typeof(UIProgressBar),
            typeof(UIToggle), typeof(UIInput), typeof(UITweener), typeof(SpringPanel),
            typeof(UCGameSdk), typeof(UCGameSdk).Assembly.GetType("UCGameSdkCallbacks", true),
            typeof(AndroidSdkActivity), typeof(LocalNotification),
        };
        types.AddRange(standIns);
        types.RemoveAll(t => t.IsGenericTypeDefinition || t.IsDefined(typeof(CompilerGeneratedAttribute), false));

        foreach (Type type in types)
        {
            // Runs an initializer that never ran yet, so that it does not run a second time later.
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            foreach (FieldInfo field in type.GetFields(StaticFields))
            {
                if (field.IsLiteral)
                {
                    continue;
                }
                if (field.IsInitOnly)
                {
                    // The stand-ins keep what tests queued in read-only lists (pending callbacks, answers).
                    object value = field.GetValue(null);
                    if (standIns.Contains(type) && value is IDictionary dictionary) dictionary.Clear();
                    else if (standIns.Contains(type) && value is IList list && !list.IsFixedSize) list.Clear();
                    continue;
                }
                field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
            }
        }
        foreach (Type type in types)
        {
            if (type.TypeInitializer != null && RerunsInitializer(type))
            {
                RunInitializer(type.TypeInitializer);
            }
        }
        // The one stand-in left out above: its codes back to "not signed in / unpaid" by its own hook.
        AndroidSdkActivity.TestAnswer("-1", "-1");
        // The same rolls in every run (the battle's crits and dodges, the fight-pack offer's chance).
        UnityEngine.Random.InitState(1);
    }

    // Reflection only makes sure an initializer ran once; a call to its body runs it again.
    static void RunInitializer(ConstructorInfo initializer)
    {
        DynamicMethod call = new DynamicMethod("Rerun" + initializer.DeclaringType.Name, null, Type.EmptyTypes,
            initializer.DeclaringType.Module, true);
        ILGenerator il = call.GetILGenerator();
        il.Emit(OpCodes.Call, initializer);
        il.Emit(OpCodes.Ret);
        ((Action)call.CreateDelegate(typeof(Action)))();
    }

    // Runs the class's initializers again when it has a field they set that is not read-only. A class with
    // a read-only object is left out (compiled code may hold the first object; its lists were cleared above).
    static bool RerunsInitializer(Type type)
    {
        bool state = false;
        foreach (FieldInfo field in type.GetFields(StaticFields))
        {
            if (field.IsLiteral)
            {
                continue;
            }
            if (field.IsInitOnly && !field.FieldType.IsValueType && field.FieldType != typeof(string))
            {
                return false;
            }
            state |= !field.IsInitOnly;
        }
        return state;
    }

    /// <summary>
    /// The shipped tables with the given ones (table name → JSON) in their place, zipped as the installed
    /// sharedconfig bundle in dataPath/bundle.
    /// </summary>
    public static void InstallSharedConfig(string dataPath, IDictionary<string, string> tables)
    {
        string bundleDir = Path.Combine(dataPath, "bundle");
        Directory.CreateDirectory(bundleDir);
        string shipped = Path.Combine(AppContext.BaseDirectory, "StreamingAssets", "bundle", "sharedconfig");
        using (ZipArchive source = ZipFile.OpenRead(shipped))
        using (ZipArchive zip = ZipFile.Open(Path.Combine(bundleDir, "sharedconfig"), ZipArchiveMode.Create))
        {
            foreach (ZipArchiveEntry entry in source.Entries)
            {
                if (!tables.ContainsKey(entry.Name.Replace(".json.bytes", string.Empty)))
                {
                    using (Stream from = entry.Open(), to = zip.CreateEntry(entry.Name).Open())
                    {
                        from.CopyTo(to);
                    }
                }
            }
            foreach (KeyValuePair<string, string> table in tables)
            {
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry(table.Key + ".json.bytes").Open()))
                {
                    writer.Write(table.Value);
                }
            }
        }
    }

    /// <summary>
    /// Runs one SQL statement on the game's SQLite database (built by DBDataManager.OnInit); the values
    /// go as the parameters @p0, @p1, ...
    /// </summary>
    public static void InsertSqliteRow(string sql, params object[] values)
    {
        using (SqliteConnection connection = OpenDatabase())
        using (SqliteCommand command = connection.CreateCommand())
        {
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            command.ExecuteNonQuery();
        }
    }

    static SqliteConnection OpenDatabase()
    {
        SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder
        {
            DataSource = Path.Combine(Application.persistentDataPath, SQLiteDataManager.DatabaseName), Pooling = false
        };
        SqliteConnection connection = new SqliteConnection(builder.ToString());
        connection.Open();
        return connection;
    }

    // ----------------------------------------------------------------------------------------
    // Set-up several test classes share: the boot scene, the managers, the server stand-in, the log.

    /// <summary>The boot scene's UI camera (tagged MainCamera, on the UI layer) that panels go under.</summary>
    public static GameObject AddUICamera()
    {
        return SceneManager.CreateUICamera();
    }

    /// <summary>
    /// The boot scene as the Player opens it (stubs/Player BootScene), run until the Login scene is up.
    /// </summary>
    public static LoadingDataTip StartGame()
    {
        LoadingDataTip tip = BootScene.Open().GetComponent<LoadingDataTip>();
        Assert.True(EngineLoop.RunUntil(() => CurScene() == GameScene.Login, 300), "the start did not reach the Login scene");
        return tip;
    }

    /// <summary>
    /// The game started as the Player starts it and the login tapped (the shipped server entry pointed at the
    /// stand-in, whose entry reply is the player given, who has done the guides; no chapters nor versions; the
    /// other replies given: route → body), run to the Lobby.
    /// </summary>
    public static void ToLobby(GameServerStandIn server, string player, IEnumerable<KeyValuePair<string, string>> replies)
    {
        server.SetReply("connector.entryHandler.entry", "{\"code\":200,\"errcode\":-1,\"data\":{\"Status\":1,\"ServerTime\":100000,\"Player\":" + player + "}}");
        server.SetReply("connector.battleHandler.getCopiesData", "{\"code\":200,\"errcode\":-1,\"data\":{\"chapter\":[],\"specialInfo\":[],\"star\":[]}}");
        server.SetReply("connector.playerHandler.getDataVersion", "{\"code\":200,\"errcode\":-1,\"data\":{\"activityVersion\":0,\"taskVersion\":0,\"mailVersion\":0}}");
        server.SetReply("connector.playerHandler.sendGuide", "{\"code\":200,\"errcode\":-1,\"data\":[1,2]}");
        foreach (KeyValuePair<string, string> reply in replies)
        {
            server.SetReply(reply.Key, reply.Value);
        }
        server.Start(0);
        StartGame();
        ServerDataManager.GetInstance().GetServerDataByID(SDKHelp.serverId).Port = server.Port;
        EngineLoop.Step();
        UICamera.Notify(GameObject.FindWithTag("MainCamera").transform.Find("Login/LoginButton").gameObject, "OnClick", null);
        Assert.True(RunFramesUntil(() => CurScene() == GameScene.Lobby), "not in the Lobby");
        EngineLoop.Step();
    }

    /// <summary>A new (active) child object of parent.</summary>
    public static GameObject Child(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go;
    }

    /// <summary>A new child object of parent carrying a new T.</summary>
    public static T WithChild<T>(GameObject parent, string name) where T : Component
    {
        return Child(parent, name).AddComponent<T>();
    }

    /// <summary>A new inactive child object of parent.</summary>
    public static GameObject InactiveChild(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        go.SetActive(false);
        return go;
    }

    /// <summary>The scene the SceneManager shows (null while there is no SceneManager).</summary>
    public static string CurScene()
    {
        SceneManager scenes = ManagerHelper.GetSceneManager();
        return scenes != null ? scenes.CurScene : null;
    }

    /// <summary>
    /// The "GameManager" object with the named managers (ManagerName.*), in the given order, registered
    /// with the facade as StartUpCommand registers them; the Lua manager is started.
    /// </summary>
    public static void AddManagers(params string[] names)
    {
        new GameObject(ManagerName.Game);
        AppFacade facade = AppFacade.Instance;
        foreach (string name in names)
        {
            switch (name)
            {
                case ManagerName.Lua:
                    LuaScriptMgr lua = new LuaScriptMgr();
                    lua.Start();
                    facade.AddManager(ManagerName.Lua, lua);
                    break;
                case ManagerName.Resource: facade.AddManager<ResourcesManager>(name); break;
                case ManagerName.DBData: facade.AddManager<DBDataManager>(name); break;
                case ManagerName.GameData: facade.AddManager<GameDataManager>(name); break;
                case ManagerName.Network: facade.AddManager<NetworkManager>(name); break;
                case ManagerName.Control: facade.AddManager<ControlManager>(name); break;
                case ManagerName.Scene: facade.AddManager<SceneManager>(name); break;
                default: throw new ArgumentException("no such manager in the tests' set-up: " + name);
            }
        }
    }

    /// <summary>
    /// The managers the screens' jobs tests use (AddManagers with Lua, Resource, DBData, GameData,
    /// Network, Control, Scene) on a GameManager object kept through scene changes, as GameManager.Awake
    /// keeps it; the tables loaded (DBDataManager.OnInit) and the shipped Lua CtrlManager and UIHelper
    /// run. Returns the Lua manager.
    /// </summary>
    public static LuaScriptMgr AddScreenManagers()
    {
        AddManagers(ManagerName.Lua, ManagerName.Resource, ManagerName.DBData, ManagerName.GameData,
            ManagerName.Network, ManagerName.Control, ManagerName.Scene);
        UnityEngine.Object.DontDestroyOnLoad(GameObject.Find(ManagerName.Game));
        ManagerHelper.GetDBDataManager().OnInit();
        LuaScriptMgr lua = AppFacade.Instance.GetManager<LuaScriptMgr>(ManagerName.Lua);
        lua.DoFile("Logic/CtrlManager");
        lua.DoFile("Logic/UIHelper");
        return lua;
    }

    /// <summary>
    /// Argument n (1-based) of the Lua controller name the shipped CtrlManager opened last; null when
    /// none was opened.
    /// </summary>
    public static object CtrlArg(string name, int n)
    {
        object[] r = AppFacade.Instance.GetManager<LuaScriptMgr>(ManagerName.Lua).DoString(
            "local c = CtrlManager.GetCtrl('" + name + "') if c == nil then return nil end return c.args[" + n + "]");
        return r == null || r.Length == 0 ? null : r[0];
    }

    /// <summary>Runs frames until the shipped CtrlManager has opened the Lua controller name.</summary>
    public static void WaitForCtrl(string name)
    {
        LuaScriptMgr lua = AppFacade.Instance.GetManager<LuaScriptMgr>(ManagerName.Lua);
        Assert.True(RunFramesUntil(() => lua.DoString("return CtrlManager.GetCtrl('" + name + "') ~= nil")[0] is true),
            "no ctrl " + name);
    }

    /// <summary>A logged-in player of level 10 (37 exp) with 1000 gold and 50 diamonds, not yet set.</summary>
    public static PlayerInfo NewPlayer()
    {
        PlayerInfo player = new PlayerInfo();
        player.Id = 7;
        player.GUID = "guid-7";
        player.Nick = "tester";
        player.Level = 10;
        player.CurExp = 37;
        player.Gold = 1000;
        player.Diamond = 50;
        return player;
    }

    /// <summary>
    /// Adds the (started) server stand-in to the server list under id and makes it the chosen server,
    /// the one the login connects to.
    /// </summary>
    public static void ChooseServer(GameServerStandIn server, int id)
    {
        ServerDataManager.GetInstance().ServerDataList.Add(new ServerData
        {
            ID = id, Name = "stand-in", IP = GameServerStandIn.Host, Port = server.Port
        });
        GameConfig.GetInstance().LastServerID1 = id;
    }

    /// <summary>
    /// Connects the game's NetworkManager to the (started) server stand-in and runs frames until the
    /// connection is up (network state 102).
    /// </summary>
    public static void ConnectTo(GameServerStandIn server)
    {
        List<int> codes = new List<int>();
        EventDispatcher.GetInstance().RegisterFixedEventListener(CGNetConst.NETWORK_STATE_CHANGE,
            ev => codes.Add(ev.GetInt("StateCode")));
        ManagerHelper.GetNetManager().SendConnect(GameServerStandIn.Host, server.Port);
        Assert.True(RunFramesUntil(() => codes.Contains(102)), "not connected; state codes: " + string.Join(",", codes));
    }

    /// <summary>
    /// Sets the server stand-in's reply of route (errcode -1 is success) before the request is sent.
    /// </summary>
    public static void Answer(GameServerStandIn server, string route, string data, int errcode = -1)
    {
        server.SetReply(route, "{\"code\":200,\"errcode\":" + errcode + ",\"data\":" + data + "}");
    }

    /// <summary>
    /// Runs frames until the server stand-in has received more than before requests on route, then
    /// gives the body of the last; fails when the client sent no more.
    /// </summary>
    public static string Sent(GameServerStandIn server, string route, int before = 0)
    {
        Assert.True(RunFramesUntil(() => server.Received.FindAll(m => m.Route == route).Count > before), "no request " + route);
        return server.Received.FindLast(m => m.Route == route).Body;
    }

    /// <summary>
    /// Runs frames until the SceneManager shows scene (the reply handled, the transition done; its
    /// screen has woken but not started); a failure lists the errors logged.
    /// </summary>
    public static void WaitForScene(string scene, List<string> errors)
    {
        Assert.True(RunFramesUntil(() => CurScene() == scene), "scene is " + CurScene() + ", not " + scene
            + "\n" + string.Join("\n", errors));
    }

    /// <summary>
    /// Runs frames until done, giving the socket threads real time between frames.
    /// </summary>
    public static bool RunFramesUntil(Func<bool> done, int timeoutMs = 10000)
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
    /// The errors, exceptions and failed asserts the game logs from now on, from any thread (the list is
    /// locked while one is added; the next Reset drops the listener); with the stack trace after each
    /// message when asked.
    /// </summary>
    public static List<string> CaptureErrors(bool withStackTrace = false)
    {
        List<string> errors = new List<string>();
        Application.logMessageReceived += (condition, stackTrace, type) =>
        {
            if (type == LogType.Error || type == LogType.Exception || type == LogType.Assert)
            {
                lock (errors)
                {
                    errors.Add(withStackTrace ? condition + "\n" + stackTrace : condition);
                }
            }
        };
        return errors;
    }

    /// <summary>
    /// Fails listing the errors CaptureErrors caught (a screen's Awake/Start/handler threw).
    /// </summary>
    public static void NoErrors(List<string> errors)
    {
        lock (errors)
        {
            Assert.True(errors.Count == 0, string.Join("\n", errors));
        }
    }
}
