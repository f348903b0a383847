using System;
using System.Collections.Generic;
using System.IO;
using LuaFramework;
using LuaFramework.Manager;
using UnityEngine;
using Xunit;

/// <summary>
/// The start path (GlobalGenerator → AppFacade.StartUp → StartUpCommand → GameManager → the Login
/// scene), scene changes, resource lookups over the shipped bundles, and the option screen's
/// settings kept over a restart. Each test does the host's part (the boot scene's objects) and
/// runs frames.
/// </summary>
public class FrameworkTests : IDisposable
{
    private readonly string _dataPath;

    public FrameworkTests()
    {
        TestWorld.Reset();
        _dataPath = Path.Combine(Path.GetTempPath(), "framework-tests-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", _dataPath);
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        try { Directory.Delete(_dataPath, true); } catch (IOException) { }
    }

    /// <summary>
    /// The boot scene as the player loads it: the UI camera and the object holding the config and
    /// GlobalGenerator.
    /// </summary>
    private static void OpenBootScene()
    {
        TestWorld.AddUICamera();
        GameObject boot = new GameObject("GlobalGenerator");
        boot.AddComponent<ConfigBehaviour>();
        boot.AddComponent<GlobalGenerator>();
    }

    private static void StartGame()
    {
        OpenBootScene();
        Assert.True(EngineLoop.RunUntil(() => TestWorld.CurScene() == GameScene.Login, 300), "the start did not reach the Login scene");
    }

    [Fact]
    public void StartRunsGameManagerThroughResourcesAndLuaToTheLoginScene()
    {
        StartGame();

        GameObject game = GameObject.Find(ManagerName.Game);
        Assert.NotNull(game);
        Assert.NotNull(game.GetComponent<GameManager>());
        Assert.NotNull(game.GetComponent<ResourcesManager>());
        Assert.NotNull(game.GetComponent<SceneManager>());
        Assert.NotNull(game.GetComponent<NetworkManager>());
        Assert.NotNull(game.GetComponent<DBDataManager>());
        Assert.NotNull(game.GetComponent<PanelManager>());
        Assert.NotNull(game.GetComponent<MusicManager>());
        Assert.NotNull(game.GetComponent<TimerManager>());
        Assert.Same(game.GetComponent<ResourcesManager>(), AppFacade.Instance.GetManager<ResourcesManager>(ManagerName.Resource));
        Assert.NotNull(AppFacade.Instance.GetManager<LuaScriptMgr>(ManagerName.Lua));
        Assert.True(game.GetComponent<GameManager>().initialize);

        // GameManager copied the shipped bundles listed in bundlesfiles.text to the bundle folder.
        Assert.True(File.Exists(ResourcesManager.bundleDataPath + "sharedconfig"));
        Assert.True(File.Exists(ResourcesManager.persistentDataPath + "bundlesfiles.text"));
        Assert.True(Analytics.Initialized);

        // The Login scene: its root with the login screen, the UI camera the panels go under.
        GameObject login = ManagerHelper.GetSceneManager().SceneRoot;
        Assert.Equal(GameScene.Login, login.name);
        Assert.NotNull(login.GetComponent<LoginController>());
        Assert.Same(LoginController.Instance, login.GetComponent<LoginController>());
        Assert.NotNull(UICamera.mainCamera);
        Assert.Same(UICamera.mainCamera.gameObject, GameObject.FindWithTag("MainCamera"));
        // The boot scene's objects went with the boot scene; GameManager is kept.
        Assert.Null(GameObject.Find("GlobalGenerator"));
        Assert.Single(GameObject.FindGameObjectsWithTag("MainCamera"));
    }

    [Fact]
    public void ASceneChangeReachesTheSceneTheCodeAsksFor()
    {
        StartGame();
        GameObject loginRoot = ManagerHelper.GetSceneManager().SceneRoot;

        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(new object[] { GameScene.Loading });
        // The transition ends the frame before the scene changes.
        Assert.Equal(GameScene.Login, TestWorld.CurScene());
        EngineLoop.Step();
        Assert.Equal(GameScene.Loading, TestWorld.CurScene());
        Assert.Equal(GameScene.Login, ManagerHelper.GetSceneManager().LastScene);
        EngineLoop.Step();
        Assert.True(loginRoot == null, "the Login scene's objects were not destroyed");
        Assert.Null(GameObject.Find(GameScene.Login));
        Assert.NotNull(GameObject.Find(ManagerName.Game));

        // A "back" button asks for the scene before (it is not the lobby).
        GameObject back = new GameObject("Back");
        back.AddComponent<ReturnController>().ReturnLastScene();
        Assert.True(EngineLoop.RunUntil(() => TestWorld.CurScene() == GameScene.Login, 10));
        Assert.NotNull(GameObject.Find(GameScene.Login).GetComponent<LoginController>());
    }

    [Fact]
    public void ResourceLookupsReadTheShippedBundles()
    {
        StartGame();
        ResourcesManager res = ManagerHelper.GetResManager();

        // The server list the login screen reads, from the shipped "sharedconfig" bundle.
        TextAsset servers = res.GetSharedBundle("sharedconfig").LoadAsset("serverconfig.txt.bytes") as TextAsset;
        Assert.NotNull(servers);
        Assert.Contains("127.0.0.1", servers.text);
        Assert.Equal(servers.text, DBDataManager.LoadConfigData("serverconfig.txt.bytes"));
        Assert.Equal(SDKHelp.serverId, ServerDataManager.GetInstance().GetServerDataByID(SDKHelp.serverId).ID);

        // The NGUI text table of the language, from the shipped "language" bundle.
        byte[] language = res.LoadLanguageAsset("Chinese");
        Assert.NotNull(language);
        Assert.Contains("loadStreamingAssets", System.Text.Encoding.UTF8.GetString(language));

        // A prefab loads from its shipped layout.
        GameObject map = res.LoadGameObject("Map_1");
        Assert.NotNull(map.GetComponent<ChapterMap>());
        Assert.Null(res.LoadBundle("Map_1", false));
    }

    [Fact]
    public void TheOptionScreensMusicSettingIsReadBackAfterARestart()
    {
        new GameObject(ManagerName.Game);
        AppFacade.Instance.AddManager<MusicManager>(ManagerName.Music);
        string key = AppConst.AppPrefix + "BackSound";
        Assert.Equal(1, PlayerPrefs.GetInt(key, 1));

        OptionSoundController options = OpenOptionScreen();
        EngineLoop.Step();
        Assert.True(options.OpenMusicRight.activeSelf);
        options.ClickMusicBut();
        options.ClicShowHPBut();
        Assert.Equal(0, PlayerPrefs.GetInt(key, 1));
        Assert.True(options.OpenMusicLeft.activeSelf);

        // Restart: every object goes and the settings are read again from the file.
        EngineLoop.Reset();
        Assert.Equal(0, PlayerPrefs.GetInt(key, 1));
        Assert.Equal(ConfigManager.defaultShowHP != 1, Util.CanShowHPDisplay());
        OptionSoundController again = OpenOptionScreen();
        EngineLoop.Step();
        Assert.True(again.OpenMusicLeft.activeSelf);
        Assert.False(again.OpenMusicRight.activeSelf);
    }

    /// <summary>
    /// The option screen's settings page from the shipped options panel, opened.
    /// </summary>
    private static OptionSoundController OpenOptionScreen()
    {
        GameObject page = (GameObject)UnityEngine.Object.Instantiate(Resources.Load<GameObject>("OptionPanel").transform.Find("Settings").gameObject);
        page.SetActive(true);
        return page.GetComponent<OptionSoundController>();
    }

    /// <summary>
    /// The screens a logged-in player opens from the lobby, each through a scene change: the screen
    /// object stands under the scene's UI camera with its Lua behaviour and C# screen on it, and no
    /// screen's Awake or Start throws. The other scenes need their screen's data first; their jobs'
    /// tests open them.
    /// </summary>
    [Fact]
    public void TheScreensReachedFromTheLobbyOpenUnderTheUICameraWithoutErrors()
    {
        using (GameServerStandIn server = new GameServerStandIn())
        {
            server.Start(0);
            TestWorld.StartGame();
            TestWorld.ChooseServer(server, 901);
            ManagerHelper.GetGameDataManager().SetPlayerInfo(TestWorld.NewPlayer());
            TestWorld.ConnectTo(server);
            List<string> errors = TestWorld.CaptureErrors(true);
            SceneManager scenes = ManagerHelper.GetSceneManager();

            foreach (string scene in new[] { GameScene.Lobby, GameScene.InstancePVP, GameScene.Recipe, GameScene.Lottery })
            {
                scenes.ChangeScene(scene);
                EngineLoop.Run(3);
                Assert.True(errors.Count == 0, scene + ":\n" + string.Join("\n", errors));

                GameObject screen = scenes.SceneRoot;
                Assert.Equal(scene, screen.name);
                Assert.Same(GameObject.FindWithTag("MainCamera").transform, screen.transform.parent);
                Assert.Same(screen.GetComponent<LuaBehaviour>(), GetLuaBehaviour.LuaInstance);
            }
            Assert.NotNull(scenes.SceneRoot.GetComponent<LotteryController>());
        }
    }
}
