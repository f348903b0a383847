// The static-data layer run for real on the shipped data: DBDataManager.OnInit reads the shipped
// "sharedconfig" bundle (installed in the persistent bundle folder, as GameManager installs it), and
// SQLiteDataManager.LoadConfig builds the SQLite database from the shipped schema and seed. The
// lookups are the rules the jobs rest on.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using LuaFramework;
using LuaFramework.Manager;
using UnityEngine;
using Xunit;

public class StaticDataTests : IDisposable
{
    private readonly string _dataPath;
    private readonly List<string> _errors;

    public StaticDataTests()
    {
        TestWorld.Reset();
        _dataPath = Path.Combine(Path.GetTempPath(), "StaticDataTests-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", _dataPath);
        _errors = TestWorld.CaptureErrors();
    }

    public void Dispose()
    {
        EngineLoop.Reset();
    }

    /// <summary>
    /// The shipped "sharedconfig" bundle installed as GameManager installs it, then the GameManager
    /// object with the two managers, registered as StartUpCommand registers them, and
    /// DBDataManager.OnInit as GameManager.OnResourceInited runs it.
    /// </summary>
    private static DBDataManager StartDataManager()
    {
        TestWorld.InstallSharedConfig(Application.persistentDataPath, new Dictionary<string, string>());
        TestWorld.AddManagers(ManagerName.Resource, ManagerName.DBData);
        DBDataManager db = ManagerHelper.GetDBDataManager();
        db.OnInit();
        return db;
    }

    [Fact]
    public void NameCheck_RefusesANameHoldingABannedWord_AndTheChatFilterMasksIt()
    {
        StartDataManager();

        Assert.False(SQLiteDataManager.GetInstance().GetCheckNameResult("theadmin7"));
        Assert.False(LuaHelper.isNotError("admin"));
        Assert.True(SQLiteDataManager.GetInstance().GetCheckNameResult("brightknight"));
        // A quote in the name is only a value, never SQL.
        Assert.True(SQLiteDataManager.GetInstance().GetCheckNameResult("o'brien"));
        Assert.Equal("hi ***** there", LuaHelper.ShieldWords("hi admin there"));
    }

    [Fact]
    public void SoldierMaxExp_IsTheExpOfItsStarAndLevel()
    {
        StartDataManager();

        PlayerSoldier soldier = new PlayerSoldier();
        soldier.star = 2;
        soldier.lv = 5;
        Assert.Equal(500, soldier.maxExp);
        soldier.lv = 6;
        Assert.Equal(600, soldier.maxExp);
        soldier.star = 1;
        soldier.lv = 5;
        Assert.Equal(250, soldier.maxExp);
    }

    [Fact]
    public void Start_LoadsTheShippedFiles_WithoutAnError()
    {
        DBDataManager db = StartDataManager();

        Assert.Empty(_errors);
        Assert.Equal(0, ConfigManager.serverId);
        Assert.Equal("http://127.0.0.1/", ConfigManager.updateWebUrl);
        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, SQLiteDataManager.DatabaseName)));
        Assert.False(SQLiteDataManager.GetInstance().GetCheckNameResult("admin"));
        Assert.NotEmpty(db.GetSoldierList());

        ServerDataManager.GetInstance().LoadServerConfig();
        ServerData server = ServerDataManager.GetInstance().GetServerDataByID(SDKHelp.serverId);
        Assert.Equal("127.0.0.1", server.IP);
        Assert.Equal(3014, server.Port);
    }
}
