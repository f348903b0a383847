// Boot, infrastructure and the Lua bridge, the parts the other test classes leave
// open: the client configuration of the boot scene, the bundle update at start, the frame
// calls into Lua, the language's custom text and table, Lua panels opened from a C#
// controller call, the LuaHelper API, a Lua request whose reply reaches the Lua panel,
// Lua drag/button/timer callbacks and the network-wait overlay. The game is started
// as the Player starts it (boot scene → Login scene); a panel script that the game would ship under
// lua/View is written by the test; the game server is the stand-in over TCP (127.0.0.1, free port).
// Covered elsewhere: the boot and the first install (FrameworkTests), the Lua runtime and bindings
// (LuaTests), the static data (StaticDataTests), the network (NetworkTests), the player's data
// (PlayerDataTests).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Threading;
using LuaFramework;
using LuaFramework.Manager;
using UnityEngine;
using Xunit;

public class InfraJobsTests : IDisposable
{
    /// <summary>
    /// Used both as the folder under lua/View that holds the probe script and as the module
    /// argument to CreateCtrl and CreatePanel, so the script sits at
    /// lua/View/JobsInfra/ProbePanel.lua.
    /// </summary>
    private const string PanelModule = "JobsInfra";

    // A panel script as the game ships them: the table named after the panel gets the LuaBehaviour's
    // Awake (with the panel object) and Start.
    private const string ProbePanelScript = @"
ProbePanel = { started = false }

function ProbePanel.Awake(go)
    ProbePanel.gameObject = go
    ProbePanel.behaviour = LuaFramework.LuaHelper.GetParentLuaBehaviour(go)
end

function ProbePanel.Start()
    ProbePanel.started = true
end
";

    /// <summary>
    /// A fresh temp folder per test (xUnit builds a new instance for every test), exported as
    /// GAME_PERSISTENT_PATH, so bundles and version indexes installed by one test never reach
    /// another; Dispose deletes it.
    /// </summary>
    private readonly string _dataPath;
    /// <summary>
    /// Lies inside the shared streaming assets folder rather than the temp folder, so Dispose has
    /// to remove it by hand.
    /// </summary>
    private readonly string _panelScriptDir;
    /// <summary>
    /// Filled by TestWorld.CaptureErrors; RunLua prints it when a chunk fails, and some tests
    /// assert it stays empty.
    /// </summary>
    private readonly List<string> _errors;
    /// <summary>
    /// Not started by default; tests that need a server call Start(0) to take a free port, and
    /// Dispose stops it either way.
    /// </summary>
    private readonly GameServerStandIn _server = new GameServerStandIn();

    public InfraJobsTests()
    {
        // Resets the world first, then sets the persistent path before any test body can start the
        // game, so every start in this class sees this test's own folder.
        TestWorld.Reset();
        _dataPath = Path.Combine(Path.GetTempPath(), "InfraJobsTests-" + Guid.NewGuid().ToString("N"));
        _panelScriptDir = Path.Combine(Application.streamingAssetsPath, "lua", "View", PanelModule);
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", _dataPath);
        _errors = TestWorld.CaptureErrors();
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        _server.Stop();
        try
        {
            // Tests that never ship the probe script have no such folder;
            // DirectoryNotFoundException derives from IOException, so the catch below keeps
            // cleanup from failing them (the View check is then skipped too).
            Directory.Delete(_panelScriptDir, true);
            string view = Path.GetDirectoryName(_panelScriptDir);
            // The View folder is removed only when nothing else is left in it, so scripts the game
            // ships there are kept.
            if (Directory.GetFileSystemEntries(view).Length == 0)
            {
                Directory.Delete(view);
            }
        }
        catch (IOException) { }
        try { Directory.Delete(_dataPath, true); } catch (IOException) { }
    }

    // ----------------------------------------------------------------------------------------
    // helpers

    private static LuaScriptMgr Lua
    {
        // Looked up through the facade on each use; every test that runs Lua starts the game
        // first.
        get { return AppFacade.Instance.GetManager<LuaScriptMgr>(ManagerName.Lua); }
    }

    /// <summary>A Lua number as C# gets it back (an integer or a double).</summary>
    private static double Num(object value)
    {
        // Lua may hand back a number as an integer or as a double; converting both lets one assert
        // cover either, e.g. 3 becomes 3.0.
        return Convert.ToDouble(value);
    }

    private object[] RunLua(string chunk)
    {
        // The assert treats a null result as a failed chunk. A chunk that returns nothing still
        // passes with an empty array.
        object[] r = Lua.DoString(chunk);
        Assert.True(r != null, "chunk failed: " + string.Join("\n", _errors));
        return r;
    }

    /// <summary>
    /// Installs bundles as an earlier run (or update) left them: every shipped bundle, with the given
    /// entries added or replaced, and the version index naming them under the given version line.
    /// </summary>
    private static void InstallBundles(string versionLine, Dictionary<string, Dictionary<string, string>> entries)
    {
        // Every shipped bundle is copied over whatever is already installed, so the install always
        // holds the full set, with only the named entries changed.
        Directory.CreateDirectory(ResourcesManager.bundleDataPath);
        string index = versionLine;
        foreach (string shipped in Directory.GetFiles(Path.Combine(Application.streamingAssetsPath, "bundle")))
        {
            string name = Path.GetFileName(shipped);
            string target = ResourcesManager.bundleDataPath + name;
            File.Copy(shipped, target, true);
            Dictionary<string, string> files;
            if (entries.TryGetValue(name, out files))
            {
                // Named bundles are opened as zip archives in place. An existing entry is deleted
                // before it is written again, because CreateEntry would otherwise add a second
                // entry with the same name.
                using (ZipArchive zip = ZipFile.Open(target, ZipArchiveMode.Update))
                {
                    foreach (KeyValuePair<string, string> file in files)
                    {
                        ZipArchiveEntry old = zip.GetEntry(file.Key);
                        if (old != null)
                        {
                            old.Delete();
                        }
                        using (StreamWriter writer = new StreamWriter(zip.CreateEntry(file.Key).Open()))
                        {
                            writer.Write(file.Value);
                        }
                    }
                }
            }
            // One line per bundle follows the version line; with "5,2.0.0" and sharedconfig the
            // index begins "5,2.0.0\nsharedconfig,0,bundle/sharedconfig,0".
            index += "\n" + name + ",0,bundle/" + name + ",0";
        }
        File.WriteAllText(ResourcesManager.persistentDataPath + "bundlesfiles.text", index);
    }

    private static Dictionary<string, Dictionary<string, string>> ConfigManagerEntry(string config)
    {
        // Replaces only configmanager.txt.bytes in sharedconfig; the key=value;… text carries
        // marker values (serverId 9, a URL) that the update tests look for after start.
        return new Dictionary<string, Dictionary<string, string>>
        {
            { "sharedconfig", new Dictionary<string, string> { { "configmanager.txt.bytes", config } } },
        };
    }

    /// <summary>Writes the panel script View/JobsInfra/ProbePanel.lua where the game's scripts ship.</summary>
    private void ShipProbePanelScript()
    {
        // Tests call this only after StartGame and the panel still opens, so the script is read
        // when the panel is created, not at start.
        Directory.CreateDirectory(_panelScriptDir);
        File.WriteAllText(Path.Combine(_panelScriptDir, "ProbePanel.lua"), ProbePanelScript);
    }

    // ----------------------------------------------------------------------------------------
    // client configuration

    [Fact]
    public void BootConfig_InspectorValuesThenTheBuildStringThenTheSavedLanguage()
    {
        ResourcesManager.PlayerPrefsSetString("Language", "English");
        GameObject boot = new GameObject("GlobalGenerator");
        // The object stays inactive while the inspector fields are set, so the component first
        // runs with these values when SetActive(true) is called; Step then runs one frame.
        boot.SetActive(false);
        ConfigBehaviour config = boot.AddComponent<ConfigBehaviour>();
        config.type = ConfigManager.ClientType.China;
        config.language = ConfigManager.LanguageType.Turkish;
        config.fightPackage = false;
        boot.SetActive(true);
        EngineLoop.Step();

        // The build's config string overrides the inspector's client type; its keys set their fields.
        Assert.Equal(ConfigManager.ClientType.DianXin, ConfigManager.type);
        Assert.Equal(5, ConfigManager.serverId);
        Assert.Equal(1, ConfigManager.defaultShowHP);
        Assert.Equal("dianxin", ConfigManager.sdk);
        // The inspector's false holds here; only a full start with the shipped config
        // (TheShippedConfig… test) turns it on.
        Assert.False(ConfigManager.fightPackage);
        // The language the player saved wins over both.
        Assert.Equal(ConfigManager.LanguageType.English, ConfigManager.language);
    }

    [Fact]
    public void WhileTheLanguageIsLocked_NeitherTheBuildStringNorTheSavedChoiceChangesIt()
    {
        // With the flag off, the inspector's Vietnamese survives both the saved English and the
        // build string, while the client type is still taken from the build string.
        ConfigManager.allowedChangedLanguage = false;
        ResourcesManager.PlayerPrefsSetString("Language", "English");
        GameObject boot = new GameObject("GlobalGenerator");
        boot.SetActive(false);
        boot.AddComponent<ConfigBehaviour>().language = ConfigManager.LanguageType.Vietnamese;
        boot.SetActive(true);
        EngineLoop.Step();

        Assert.Equal(ConfigManager.LanguageType.Vietnamese, ConfigManager.language);
        Assert.Equal(ConfigManager.ClientType.DianXin, ConfigManager.type);
    }

    [Fact]
    public void TheShippedConfigTurnsTheFightPackOffersOn_OverTheBootScenesInspectorValue()
    {
        // StartGame runs the boot scene as the player does, so the boot object's value is then
        // overridden by the shipped config.
        TestWorld.StartGame();
        Assert.True(ConfigManager.fightPackage);
    }

    // ----------------------------------------------------------------------------------------
    // bundle install/update at start

    [Fact]
    public void InstalledBundlesOfAnOlderVersionAreReplacedByTheShippedOnes()
    {
        // Version "0,0.9.0" is older than the shipped index, so the start replaces the install;
        // serverId 9 and the old URL serve as markers that must not survive.
        InstallBundles("0,0.9.0", ConfigManagerEntry("serverId=9;updateWebUrl=http://127.0.0.1/old/"));

        TestWorld.StartGame();

        string shippedIndex = File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "bundlesfiles.text"));
        Assert.Equal(shippedIndex, File.ReadAllText(ResourcesManager.persistentDataPath + "bundlesfiles.text"));
        Assert.Equal(File.ReadAllBytes(Path.Combine(Application.streamingAssetsPath, "bundle", "sharedconfig")),
            File.ReadAllBytes(ResourcesManager.bundleDataPath + "sharedconfig"));
        Assert.NotEqual(9, ConfigManager.serverId);
        Assert.NotEqual("http://127.0.0.1/old/", ConfigManager.updateWebUrl);
    }

    [Fact]
    public void InstalledBundlesOfANewerVersionAreKept()
    {
        // Version "5,2.0.0" is newer, so the install is kept: the index stays byte for byte and
        // the marker values are the ones read.
        InstallBundles("5,2.0.0", ConfigManagerEntry("serverId=9;updateWebUrl=http://127.0.0.1/new/"));
        string index = File.ReadAllText(ResourcesManager.persistentDataPath + "bundlesfiles.text");

        TestWorld.StartGame();

        Assert.Equal(index, File.ReadAllText(ResourcesManager.persistentDataPath + "bundlesfiles.text"));
        Assert.Equal(9, ConfigManager.serverId);
        Assert.Equal("http://127.0.0.1/new/", ConfigManager.updateWebUrl);
    }

    // ----------------------------------------------------------------------------------------
    // Lua VM: the frame calls after the start

    [Fact]
    public void OnceStarted_EveryFrameCallsLuasUpdateAndLateUpdate()
    {
        TestWorld.StartGame();
        // Global Update and LateUpdate are defined after the start; the loop finds and calls them
        // on every later frame.
        RunLua("frames, late, lastDt = 0, 0, 0 " +
               "function Update(dt) frames = frames + 1 lastDt = dt end " +
               "function LateUpdate() late = late + 1 end");

        EngineLoop.Run(3);

        object[] r = RunLua("return frames, late, lastDt");
        Assert.Equal(3.0, Num(r[0]));
        Assert.Equal(3.0, Num(r[1]));
        // A step of 1/30 s to four decimals, i.e. 30 frames per second; later tests count seconds
        // the same way (7 * 30 frames = 7 s).
        Assert.Equal(1.0 / 30.0, Num(r[2]), 4);
    }

    // ----------------------------------------------------------------------------------------
    // localisation and custom text

    [Fact]
    public void TheSavedLanguagesTablesAndCustomTextAreUsed()
    {
        ResourcesManager.PlayerPrefsSetString("Language", "English");
        // The saved English selects language_English.json.bytes in sharedconfig and English.txt
        // and EnglishCustom.json in the language bundle. English.txt holds "key = value" lines, so
        // "copy" formats "Copying {0}" into "Copying sharedconfig".
        InstallBundles("5,2.0.0", new Dictionary<string, Dictionary<string, string>>
        {
            { "sharedconfig", new Dictionary<string, string>
                {
                    { "language_English.json.bytes", "[{\"Id\":1,\"Path\":\"soldier_1001\",\"Content\":\"Archer\"}]" },
                } },
            { "language", new Dictionary<string, string>
                {
                    { "English.txt", "LoadBundlesFinish = Resources loaded\ncopy = Copying {0}\n" },
                    { "EnglishCustom.json", "[{\"Id\":1,\"Prefab\":\"ShopPanel\",\"Name\":\"Title\",\"Type\":0,\"Value\":18},"
                        + "{\"Id\":2,\"Prefab\":\"ShopPanel\",\"Name\":\"Tab/Icon\",\"Type\":1,\"Value\":96},"
                        + "{\"Id\":3,\"Prefab\":\"BagPanel\",\"Name\":\"Title\",\"Type\":0,\"Value\":30}]" },
                } },
        });

        TestWorld.StartGame();

        Assert.Equal("Resources loaded", Localization.Get("LoadBundlesFinish"));
        Assert.Equal("Copying sharedconfig", Localization.Format("copy", "sharedconfig"));
        Assert.Equal("Archer", ManagerHelper.GetDBDataManager().GetLanguage("soldier_1001"));

        // A prefab carrying LCustomBase gets its language's sizes on the widgets named for it.
        GameObject shop = new GameObject("ShopPanel");
        shop.SetActive(false);
        UILabel title = TestWorld.InactiveChild(shop, "Title").AddComponent<UILabel>();
        // Starting values (24, 64) differ from the table's 18 and 96, so the asserts prove the
        // table was applied.
        title.fontSize = 24;
        title.gameObject.SetActive(true);
        GameObject tab = TestWorld.InactiveChild(shop, "Tab");
        tab.SetActive(true);
        UISprite icon = TestWorld.InactiveChild(tab, "Icon").AddComponent<UISprite>();
        icon.width = 64;
        icon.gameObject.SetActive(true);
        // LCustomBase is added while ShopPanel is still inactive, so it applies its sizes only
        // once the whole tree is up and active.
        shop.AddComponent<LCustomBase>();
        shop.SetActive(true);
        EngineLoop.Step();

        Assert.Equal(18, title.fontSize);
        Assert.Equal(96, icon.width);
    }

    // ----------------------------------------------------------------------------------------
    // Lua panels (opened through a C# controller call)

    [Fact]
    public void AControllerWhosePanelScriptShipsOpensItsPanelUnderTheUICamera()
    {
        TestWorld.StartGame();
        ShipProbePanelScript();

        // The controller name "Probe" opens the panel object ProbePanel, and "hello" reaches Lua
        // as the controller's args[1].
        ManagerHelper.GetControlManager().CreateCtrl(PanelModule, "Probe", "hello");
        // One frame creates the panel and runs Awake (initialize is true, ProbePanel.gameObject is
        // set). Start's flag is checked only after a second Step.
        EngineLoop.Step();

        GameObject panel = GameObject.FindWithTag("MainCamera").transform.FindChild("ProbePanel").gameObject;
        LuaBehaviour behaviour = panel.GetComponent<LuaBehaviour>();
        Assert.NotNull(behaviour);
        Assert.True(behaviour.initialize);
        Assert.Equal(LayerMask.NameToLayer("UI"), panel.layer);
        // Returns the controller's own view of the panel next to what ProbePanel.Awake stored, so
        // both paths must lead to the same object and LuaBehaviour.
        object[] r = RunLua("local c = CtrlManager.GetCtrl('Probe') return c.gameObject, c.args[1], ProbePanel.gameObject, ProbePanel.behaviour");
        Assert.Same(panel, r[0]);
        Assert.Equal("hello", r[1]);
        Assert.Same(panel, r[2]);
        Assert.Same(behaviour, r[3]);

        EngineLoop.Step();
        Assert.Equal(new object[] { true }, RunLua("return ProbePanel.started"));
        Assert.Empty(_errors);
    }

    [Fact]
    public void TwoRequestsForOnePanelInAFrameMakeOnePanel()
    {
        TestWorld.StartGame();
        ShipProbePanelScript();

        // Both CreatePanel calls run inside one chunk, so they fall in the same frame. The
        // callback counts openings; the expected count of 1 shows the second request neither
        // builds a panel nor calls back.
        RunLua("opened = 0 local pm = LuaFramework.LuaHelper.GetPanelManager() " +
               "for i = 1, 2 do pm:CreatePanel('" + PanelModule + "', 'Probe', function(go) opened = opened + 1 end) end");
        EngineLoop.Run(2);

        // The Login scene's screen (with its own LuaBehaviour) stands under the camera too.
        Assert.Single(Array.FindAll(GameObject.FindGameObjectsWithTag("MainCamera")[0].GetComponentsInChildren<LuaBehaviour>(),
            b => b.name == "ProbePanel"));
        Assert.Equal(1.0, Num(RunLua("return opened")[0]));
    }

    // ----------------------------------------------------------------------------------------
    // LuaHelper

    [Fact]
    public void CostCheckFromLua_PassesWithinTheBalance_ElseOpensTheNotEnoughBox()
    {
        TestWorld.StartGame();
        PlayerInfo player = new PlayerInfo();
        // 50 diamonds and 1000 gold form the balance the two Lua checks below run against.
        player.Diamond = 50;
        player.Gold = 1000;
        ManagerHelper.GetGameDataManager().SetPlayerInfo(player);

        object[] r = RunLua("local H = LuaFramework.LuaHelper " +
                            "return H.isNotCostEnough(3, 1000), CtrlManager.GetCtrl('CostNotEnoughMessageBox'), " +
                            "H.isNotCostEnough(2, 80), CtrlManager.GetCtrl('CostNotEnoughMessageBox').args[1]");

        // Cost 1000 with type 3 gives true and opens no box; cost 80 with type 2 gives false and
        // opens CostNotEnoughMessageBox with the type 2 as args[1].
        Assert.Equal(true, r[0]);
        Assert.Null(r[1]);
        Assert.Equal(false, r[2]);
        Assert.Equal(2.0, Num(r[3]));
    }

    // ----------------------------------------------------------------------------------------
    // a Lua request; its reply reaches the Lua panel

    [Fact]
    public void ALuaRequestGoesOutWithThePlayersGuid_TheReplyReachesThePanelsSocketListener()
    {
        // A canned reply for the route; errcode 1003 is the marker the panel must receive.
        // Start(0) takes a free port.
        _server.SetReply("connector.rouletteHandler.getData", "{\"code\":200,\"errcode\":1003}");
        _server.Start(0);
        TestWorld.StartGame();
        ShipProbePanelScript();
        ConnectLoggedInPlayer();
        RunLua("LuaFramework.LuaHelper.GetPanelManager():CreatePanel('" + PanelModule + "', 'Probe')");
        EngineLoop.Step();

        // The listener is added before the request goes out, so the reply cannot arrive unheard;
        // it stores the raw data on ProbePanel.
        RunLua("ProbePanel.behaviour:AddOnSocket('connector.rouletteHandler.getData', function(data) ProbePanel.reply = data end) " +
               "LuaFramework.LuaNetworkHelper.SendRequestGetRoulette()");

        // Frames are pumped until the reply reaches Lua, since the socket reply is handled inside
        // the frame loop.
        Assert.True(TestWorld.RunFramesUntil(() => RunLua("return ProbePanel.reply")[0] != null));
        // FindLast takes the latest request on the route; its body must carry the GUID set in
        // ConnectLoggedInPlayer.
        GameServerStandIn.Message sent = _server.Received.FindLast(m => m.Route == "connector.rouletteHandler.getData");
        Assert.Contains("\"GUID\":\"guid-7\"", sent.Body);
        Assert.Contains("1003", (string)RunLua("return ProbePanel.reply")[0]);
    }

    // ----------------------------------------------------------------------------------------
    // Lua drag, button and timer callbacks

    [Fact]
    public void DragMessagesButtonClickAndPanelTimerCallLua()
    {
        TestWorld.StartGame();
        ShipProbePanelScript();
        RunLua("LuaFramework.LuaHelper.GetPanelManager():CreatePanel('" + PanelModule + "', 'Probe')");
        EngineLoop.Step();
        // Plain objects outside the panel; the Lua callbacks are bound to them directly.
        GameObject card = new GameObject("Card");
        GameObject slot = new GameObject("Slot");
        GameObject button = new GameObject("Button");

        // Setup is a global Lua function, called from C# below with the card and the button.
        RunLua(@"
            got = { clicks = 0, ticks = 0 }
            function Setup(card, button)
                local drag = LuaFramework.LuaHelper.AddLuaDragBehaviour(card)
                drag:AddPress(function(go, down) got.press = down got.pressGo = go end)
                drag:AddDrag(function(go, delta) got.dx = delta.x got.dy = delta.y end)
                drag:AddDrop(function(go, other) got.drop = other end)
                LuaFramework.LuaHelper.AddButtonLisenter(button, function() got.clicks = got.clicks + 1 end)
                ProbePanel.behaviour:AddTimer(0.5, 2, function() got.ticks = got.ticks + 1 end)
            end");
        Lua.CallLuaFunction("Setup", card, button);

        // Notify delivers the messages as UICamera would for press, drag, drop and click; two
        // clicks are expected to count 2.
        UICamera.Notify(card, "OnPress", true);
        UICamera.Notify(card, "OnDrag", new Vector2(3f, -4f));
        UICamera.Notify(card, "OnDrop", slot);
        UICamera.Notify(button, "OnClick", null);
        UICamera.Notify(button, "OnClick", null);
        // 60 frames at 30 per second make 2 s. A 0.5 s interval would allow four ticks in that
        // time, so the expected 2 shows the timer's second argument limits the count.
        EngineLoop.Run(60);

        object[] r = RunLua("return got.press, got.pressGo, got.dx, got.dy, got.drop, got.clicks, got.ticks");
        Assert.Equal(true, r[0]);
        Assert.Same(card, r[1]);
        Assert.Equal(new[] { 3.0, -4.0 }, new[] { Num(r[2]), Num(r[3]) });
        Assert.Same(slot, r[4]);
        Assert.Equal(new[] { 1.0, 2.0 }, new[] { Num(r[5]), Num(r[6]) });
        // The click callback works without leaving a ButtonLisenter component on the button.
        Assert.Null(button.GetComponent<ButtonLisenter>());
    }

    // ----------------------------------------------------------------------------------------
    // network-wait overlay, reconnect, back key

    /// <summary>
    /// The player logged in as the login leaves it: the player's data and the game server connection
    /// (gate, then connector) to the stand-in, whose address is the chosen server's.
    /// </summary>
    private void ConnectLoggedInPlayer()
    {
        TestWorld.ChooseServer(_server, 901);
        PlayerInfo player = new PlayerInfo();
        player.GUID = "guid-7";
        ManagerHelper.GetGameDataManager().SetPlayerInfo(player);
        TestWorld.ConnectTo(_server);
    }

    [Fact]
    public void LuaWaitShowsTheOverlay_AnUnansweredRequestOpensTheConnectBox_ItsButtonReconnects_BackKeyQuits()
    {
        _server.Start(0);
        LoadingDataTip tip = TestWorld.StartGame();
        ConnectLoggedInPlayer();

        // A Lua wait shows the overlay until Lua removes it.
        RunLua("LuaFramework.LuaHelper.RegisterLoading('shop')");
        EngineLoop.Step();
        Assert.True(tip.m_LoadingPanel.activeSelf);
        RunLua("LuaFramework.LuaHelper.UnRegisterLoading('shop')");
        EngineLoop.Step();
        Assert.False(tip.m_LoadingPanel.activeSelf);

        // The server goes away; the next request gets no answer: the overlay, then after 8 s the
        // connect box.
        int port = _server.Port;
        _server.Stop();
        RunLua("LuaFramework.LuaNetworkHelper.SendRequestGetRoulette()");
        EngineLoop.Run(2);
        Assert.True(tip.m_LoadingPanel.activeSelf);
        // 7 s without an answer: the overlay stays up and the box is still closed.
        EngineLoop.Run(7 * 30);
        Assert.False(tip.mMessageBox.activeSelf);
        // Two more seconds make 9 s, past the 8 s limit, so the connect box is up and the overlay
        // gone.
        EngineLoop.Run(2 * 30);
        Assert.True(tip.mMessageBox.activeSelf);
        Assert.True(tip.mConnectState.activeSelf);
        Assert.False(tip.m_LoadingPanel.activeSelf);

        // Its button closes the box and connects to the chosen server's gate again.
        _server.Start(port);
        // The click closes the box at once (checked before any frame); the gate entry follows on
        // later frames.
        UICamera.Notify(tip.mConnectState.transform.Find("Button").gameObject, "OnClick", null);
        Assert.False(tip.mMessageBox.activeSelf);
        Assert.True(TestWorld.RunFramesUntil(() => _server.Received.Exists(m => m.Route == "gate.gateHandler.entry")));

        Input.SimulateKeyDown(KeyCode.Escape);
        EngineLoop.Step();
        Assert.True(EngineLoop.QuitRequested);
    }

    [Fact]
    public void ARequestAnsweredInTimeLeavesNoConnectBox()
    {
        _server.SetReply("connector.rouletteHandler.getData", "{\"code\":200,\"errcode\":1003}");
        _server.Start(0);
        LoadingDataTip tip = TestWorld.StartGame();
        ConnectLoggedInPlayer();

        RunLua("LuaFramework.LuaNetworkHelper.SendRequestGetRoulette()");
        Assert.True(TestWorld.RunFramesUntil(() => _server.Received.Exists(m => m.Route == "connector.rouletteHandler.getData")));
        Thread.Sleep(200);
        EngineLoop.Run(9 * 30);

        Assert.False(tip.m_LoadingPanel.activeSelf);
        Assert.False(tip.mMessageBox.activeSelf);
    }

    [Fact]
    public void TheLoginBoxsButtonDropsThePlayersDataAndWaits_AndReturnsToTheLoginScene()
    {
        LoadingDataTip tip = TestWorld.StartGame();
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Loading);
        Assert.True(EngineLoop.RunUntil(() => TestWorld.CurScene() == GameScene.Loading, 10));
        // The instance is kept to prove the login box's button replaces the player's data.
        PlayerDataManager before = PlayerDataManager.GetInstance();
        // A pending wait is registered so the overlay has something to drop; after the return to
        // Login the overlay is expected off, and LoadingDataTip.Instance survives the scene
        // change.
        tip.RegisterLoadingEvent("shop");
        tip.ShowLoginGameBox();
        EngineLoop.Step();
        Assert.True(tip.mLoginState.activeSelf);

        UICamera.Notify(tip.mLoginState.transform.Find("Button").gameObject, "OnClick", null);

        Assert.False(tip.mMessageBox.activeSelf);
        Assert.NotSame(before, PlayerDataManager.GetInstance());
        Assert.True(EngineLoop.RunUntil(() => TestWorld.CurScene() == GameScene.Login, 10));
        Assert.False(tip.m_LoadingPanel.activeSelf);
        Assert.NotNull(LoadingDataTip.Instance);
    }

    // ----------------------------------------------------------------------------------------
    // From the Lobby: the options' notice, settings page and language, task names, guide

    private static string Ok(string data)
    {
        // Wraps data as a success reply, e.g. Ok("[]") gives {"code":200,"errcode":-1,"data":[]}.
        return "{\"code\":200,\"errcode\":-1,\"data\":" + data + "}";
    }

    /// <summary>Logged in to the Lobby as a player of level 10 (TestWorld.ToLobby), the replies given: route, body, ...</summary>
    private void ToLobby(params string[] replies)
    {
        var pairs = new List<KeyValuePair<string, string>>();
        // Arguments are read as route/body pairs; an odd count makes replies[i + 1] throw
        // IndexOutOfRangeException.
        for (int i = 0; i < replies.Length; i += 2)
        {
            pairs.Add(new KeyValuePair<string, string>(replies[i], replies[i + 1]));
        }
        TestWorld.ToLobby(_server, "{\"GUID\":\"10001\",\"Id\":10001,\"Nick\":\"tester\",\"Level\":10}", pairs);
    }

    /// <summary>The object at path below the UI camera, once frames have brought it up.</summary>
    private static Transform Panel(string path)
    {
        // Waits until the path exists, then looks it up again, since the lambda's result is not
        // kept. A timeout fails with "no " and the path.
        Assert.True(TestWorld.RunFramesUntil(() => GameObject.FindWithTag("MainCamera").transform.Find(path) != null), "no " + path);
        return GameObject.FindWithTag("MainCamera").transform.Find(path);
    }

    /// <summary>A player's tap, as UICamera delivers a click, on the object at path below the UI camera.</summary>
    private static void Tap(string path)
    {
        UICamera.Notify(Panel(path).gameObject, "OnClick", null);
    }

    private static string Text(string path)
    {
        // The object at the path must carry a UILabel; otherwise GetComponent gives null and
        // reading text throws.
        return Panel(path).GetComponent<UILabel>().text;
    }

    [Fact]
    public void TheNoticeReplyOpensTheNoticeBoxWithItsText_CloseClosesIt()
    {
        ToLobby("connector.activityHandler.getVeNotice", Ok("{\"Content\":\"Maintenance at 10:00\"}"));
        Tap("Lobby/Option");
        Tap("OptionPanel/Profile/Buttons/Option");
        // The notice reply is only given for this route, so the box's text comes from it.
        Tap("OptionPanel/Settings/Notice");

        Assert.Equal("Maintenance at 10:00", Text("VeNoticePanel/Text"));
        Tap("VeNoticePanel/Close");
        // After one frame the closed panel counts as destroyed, and Find skips destroyed children,
        // so the lookup gives null.
        EngineLoop.Step();
        Assert.True(GameObject.FindWithTag("MainCamera").transform.Find("VeNoticePanel") == null);
    }

    [Fact]
    public void ClosingTheSettingsPageShowsTheProfileAgain()
    {
        ToLobby();
        Tap("Lobby/Option");
        Transform option = Panel("OptionPanel");
        Tap("OptionPanel/Profile/Buttons/Option");
        // The profile page is hidden while settings are open, and shown again when they close.
        Assert.False(option.Find("Profile").gameObject.activeSelf);

        Tap("OptionPanel/Settings/Close");

        Assert.False(option.Find("Settings").gameObject.activeSelf);
        Assert.True(option.Find("Profile").gameObject.activeSelf);
    }

    [Fact]
    public void ChoosingEnglish_LoadsItsTablesAndText_AndReturnsToTheLobbyInEnglish()
    {
        ToLobby("connector.playerHandler.sendGuide", Ok("[]"));
        // The guide text before the switch comes from the default language tables.
        Assert.Equal("欢迎你，指挥官！点击屏幕继续。", Text("Lobby/Guide/Text"));
        Tap("Lobby/Option");
        Tap("OptionPanel/Profile/Buttons/Option");
        Tap("OptionPanel/Settings/LanguageBut");
        // Grid child "2" is the entry the test expects to stand for English.
        Tap("OptionPanel/Language/Grid/2");
        Tap("OptionPanel/Language/Confirm");

        // The switch takes frames, so the wait runs until the guide text changes. The saved pref,
        // the localisation text and the soldier table must all follow.
        Assert.True(TestWorld.RunFramesUntil(() => Text("Lobby/Guide/Text") == "Welcome, commander! Tap the screen to go on."));
        Assert.Equal("English", ResourcesManager.PlayerPrefsGetString("Language", ""));
        Assert.Equal("Not enough gold", Localization.Get("SoldierEvolveController_warn1"));
        Assert.Equal("Swordsman", ManagerHelper.GetDBDataManager().GetSoldierBase(500101).Name);
        TestWorld.NoErrors(_errors);
    }

    [Fact]
    public void TaskRowsShowTheTasksNames()
    {
        // One task with id 12; the row's name comes from the tables for that id.
        ToLobby("connector.taskHandler.getTaskData", Ok("{\"task\":[{\"id\":12,\"Type\":2,\"status\":1,\"progress\":5}],\"endTask\":[],\"monthDay\":4}"));
        Tap("Lobby/Task");

        Assert.True(TestWorld.RunFramesUntil(() => Text("TaskPanel/Scroll/Wrap/Task0/Name") != ""));
        Assert.Equal("招募5名士兵", Text("TaskPanel/Scroll/Wrap/Task0/Name"));
    }

    [Fact]
    public void TheLobbyLeadsThroughTheFirstGuideThePlayerLacks_StepByStep_AndReportsItsEnd()
    {
        // The player already has guide 1, so the Lobby opens guide 2 (currentId 2); addGuide gets
        // a reply so the end can be reported.
        ToLobby("connector.playerHandler.sendGuide", Ok("[1]"), "connector.playerHandler.addGuide", Ok("{}"));
        Transform guide = Panel("Lobby/Guide");
        Assert.True(guide.gameObject.activeSelf);
        Assert.Equal(2, GuideHelpManager.GetInstance().currentId);
        Assert.Equal("在“队伍”中挑选出战的士兵。", Text("Lobby/Guide/Text"));

        // Each tap moves to the next step. After the second, the guide hides, currentId falls to
        // 0, and an addGuide request reports KEYID [2].
        Tap("Lobby/Guide");
        Assert.Equal("完成任务可以领取丰厚奖励。", Text("Lobby/Guide/Text"));
        Tap("Lobby/Guide");

        Assert.False(guide.gameObject.activeSelf);
        Assert.Equal(0, GuideHelpManager.GetInstance().currentId);
        Assert.True(TestWorld.RunFramesUntil(() => _server.Received.Exists(m => m.Route == "connector.playerHandler.addGuide")));
        Assert.Contains("\"KEYID\":[2]", _server.Received.Find(m => m.Route == "connector.playerHandler.addGuide").Body);
    }
}
