using System;
using System.Collections.Generic;
using LuaFramework;
using LuaFramework.Manager;
using UnityEngine;
using Xunit;

/// <summary>
/// What the screens' jobs tests share: a fresh world with the shipped tables installed, the server
/// stand-in, the managers with the Lua controllers loaded (TestWorld.AddScreenManagers), and a
/// level-10 player (TestWorld.NewPlayer, no experience) connected to the stand-in.
/// </summary>
public abstract class ScreenJobsTests : IDisposable
{
    protected readonly GameServerStandIn _server = new GameServerStandIn();
    protected readonly List<string> _errors;
    protected readonly LuaScriptMgr _lua;
    protected readonly GameDataManager _gameData;
    protected readonly SceneManager _scenes;

    protected ScreenJobsTests()
    {
        TestWorld.Reset();
        _errors = TestWorld.CaptureErrors(true);
        TestWorld.InstallSharedConfig(Application.persistentDataPath, new Dictionary<string, string>());
        _server.Start(0);
        _lua = TestWorld.AddScreenManagers();
        _gameData = ManagerHelper.GetGameDataManager();
        _scenes = ManagerHelper.GetSceneManager();
        PlayerInfo player = TestWorld.NewPlayer();
        player.Type = 1;
        player.CurExp = 0;
        _gameData.SetPlayerInfo(player);
        TestWorld.ConnectTo(_server);
        Assert.True(TestWorld.RunFramesUntil(() => _server.ConnectionCount == 1));
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        _lua.Destroy();
        _server.Stop();
    }

    /// <summary>A player's tap on go, as UICamera delivers a click.</summary>
    protected static void Tap(GameObject go)
    {
        UICamera.Notify(go, "OnClick", null);
    }

    /// <summary>A player's tap on the object at path below root.</summary>
    protected static void Tap(Transform root, string path)
    {
        Transform target = root.Find(path);
        Assert.True(target != null, "no " + path + " on " + root.name);
        Tap(target.gameObject);
    }

    /// <summary>A player's tap on the object at path below the current scene's screen.</summary>
    protected void Tap(string path)
    {
        Tap(_scenes.SceneRoot.transform, path);
    }
}

/// <summary>
/// What the walks share: the game started from the boot scene as the Player starts it, the server
/// stand-in, and a player's taps.
/// </summary>
public abstract class WalkTests : IDisposable
{
    protected readonly GameServerStandIn _server = new GameServerStandIn();
    protected readonly List<string> _errors;

    protected WalkTests()
    {
        TestWorld.Reset();
        _server.Start(0);
        TestWorld.StartGame();
        _errors = TestWorld.CaptureErrors(true);
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        _server.Stop();
    }

    /// <summary>Runs frames until an object stands at path below the UI camera.</summary>
    protected static Transform Panel(string path)
    {
        Assert.True(TestWorld.RunFramesUntil(() => GameObject.FindWithTag("MainCamera").transform.Find(path) != null), "no " + path);
        return GameObject.FindWithTag("MainCamera").transform.Find(path);
    }

    /// <summary>
    /// A tap, as UICamera delivers a click, on the active object whose path ends with path, once
    /// frames have brought it up.
    /// </summary>
    protected static void Tap(string path)
    {
        Transform target = null;
        Assert.True(TestWorld.RunFramesUntil(() => (target = Array.Find(UnityEngine.Object.FindObjectsOfType<Transform>(),
            t => t.gameObject.activeInHierarchy && ("/" + Path(t)).EndsWith("/" + path))) != null), "no " + path);
        UICamera.Notify(target.gameObject, "OnClick", null);
    }

    private static string Path(Transform t)
    {
        return t.parent == null ? t.name : Path(t.parent) + "/" + t.name;
    }

    /// <summary>
    /// The login button tapped, the shipped server entry pointed at the stand-in; the player has done
    /// the guides, so the Lobby starts none.
    /// </summary>
    protected void LogIn()
    {
        _server.SetReply("connector.playerHandler.sendGuide", "{\"code\":200,\"errcode\":-1,\"data\":[1,2]}");
        ServerDataManager.GetInstance().GetServerDataByID(SDKHelp.serverId).Port = _server.Port;
        EngineLoop.Step();
        Tap("Login/LoginButton");
    }
}
