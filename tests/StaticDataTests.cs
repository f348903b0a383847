// The static-data layer run for real: DBDataManager.OnInit reads the tables a test writes into the
// "sharedconfig" bundle (a ZIP in the persistent bundle folder, as GameManager installs it), and
// SQLiteDataManager.LoadConfig builds the SQLite database from the shipped schema, into which the
// test puts its rows. The lookups are the ones the jobs use.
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
    /// Writes the "sharedconfig" bundle with the given files into the folder the ResourcesManager
    /// opens bundles from.
    /// </summary>
    private static void WriteSharedConfig(Dictionary<string, string> files)
    {
        Directory.CreateDirectory(ResourcesManager.bundleDataPath);
        using (ZipArchive zip = ZipFile.Open(ResourcesManager.bundleDataPath + "sharedconfig", ZipArchiveMode.Create))
        {
            foreach (KeyValuePair<string, string> file in files)
            {
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry(file.Key).Open()))
                {
                    writer.Write(file.Value);
                }
            }
        }
    }

    /// <summary>
    /// The GameManager object with the two managers, registered as StartUpCommand registers them,
    /// then DBDataManager.OnInit as GameManager.OnResourceInited runs it.
    /// </summary>
    private static DBDataManager StartDataManager()
    {
        TestWorld.AddManagers(ManagerName.Resource, ManagerName.DBData);
        DBDataManager db = ManagerHelper.GetDBDataManager();
        db.OnInit();
        return db;
    }

    [Fact]
    public void SoldierById_AndByBaseAndStar_ComeFromTheSoldierTable_WithTheNameLocalised()
    {
        WriteSharedConfig(new Dictionary<string, string>
        {
            { "soldier.json.bytes", "[{\"Id\":100101,\"BaseId\":1001,\"Star\":1,\"Name\":\"soldier_1001\",\"Food\":30,\"CD\":2.5,\"ModelId\":7,\"Atk\":10.5,\"HP\":120,\"Family\":\"-1\"},"
                + "{\"Id\":100102,\"BaseId\":1001,\"Star\":2,\"Name\":\"soldier_1001\",\"Food\":35,\"CD\":2,\"ModelId\":7,\"Atk\":14,\"HP\":150,\"Family\":\"-1\"}]" },
            { "soldiermodel.json.bytes", "[{\"Id\":7,\"Type\":1,\"AtkS\":1.25,\"AtkD\":300,\"Skl\":\"archer\"}]" },
            { "language.json.bytes", "[{\"Id\":1,\"Path\":\"soldier_1001\",\"Content\":\"Archer\"}]" },
        });
        DBDataManager db = StartDataManager();
        SQLiteDataManager sqlite = SQLiteDataManager.GetInstance();

        SoldierBase second = sqlite.GetSoldierData(100102);
        Assert.Equal(2, second.Star);
        Assert.Equal(35, second.Food);
        Assert.Equal(14.0, second.Atk);
        Assert.Equal("Archer", second.Name);
        Assert.Equal(1.25, second.GetModelData().AtkS);

        SoldierBase first = sqlite.GetSoldierData(1001, 1);
        Assert.Equal(100101, first.Id);
        Assert.Equal(2.5, first.CD);
        // One table in one place: the SQLite lookup hands out DBDataManager's row.
        Assert.Same(db.GetSoldierBase(100101), first);
        Assert.Null(sqlite.GetSoldierData(999999));
        Assert.Null(sqlite.GetSoldierData(1001, 3));
    }

    [Fact]
    public void UpgradeCost_IsTheRowOfThatLevelAndOption_ForBothManagers()
    {
        WriteSharedConfig(new Dictionary<string, string>());
        DBDataManager db = StartDataManager();
        TestWorld.InsertSqliteRow("INSERT INTO upgradecost (Id, Level, Type, Attribute) VALUES (@p0, @p1, @p2, @p3)", 1, 3, 4, 2400.0);
        TestWorld.InsertSqliteRow("INSERT INTO upgradecost (Id, Level, Type, Attribute) VALUES (@p0, @p1, @p2, @p3)", 2, 3, 6, 0.25);
        TestWorld.InsertSqliteRow("INSERT INTO upgradecost (Id, Level, Type, Attribute) VALUES (@p0, @p1, @p2, @p3)", 3, 4, 4, 2600.0);

        Assert.Equal(2400.0, SQLiteDataManager.GetInstance().GetUpgradeCostData(3, 4).Attribute);
        Assert.Equal(0.25, SQLiteDataManager.GetInstance().GetUpgradeCostData(3, 6).Attribute);
        Assert.Equal(2600.0, db.GetUpgradeCostData(4, 4).Attribute);
        Assert.Null(SQLiteDataManager.GetInstance().GetUpgradeCostData(5, 4));
    }

    [Fact]
    public void NameCheck_RefusesANameHoldingABannedWord_AndTheChatFilterMasksIt()
    {
        WriteSharedConfig(new Dictionary<string, string>());
        StartDataManager();
        TestWorld.InsertSqliteRow("INSERT INTO checkname (Id, Word) VALUES (@p0, @p1)", 100, "darklord");

        Assert.False(SQLiteDataManager.GetInstance().GetCheckNameResult("thedarklord7"));
        Assert.False(LuaHelper.isNotError("darklord"));
        Assert.True(SQLiteDataManager.GetInstance().GetCheckNameResult("brightknight"));
        // A quote in the name is only a value, never SQL.
        Assert.True(SQLiteDataManager.GetInstance().GetCheckNameResult("o'brien"));
        Assert.Equal("hi ******** there", LuaHelper.ShieldWords("hi darklord there"));
    }

    [Fact]
    public void SoldierMaxExp_IsTheExpOfItsStarAndLevel()
    {
        WriteSharedConfig(new Dictionary<string, string>());
        StartDataManager();
        TestWorld.InsertSqliteRow("INSERT INTO soldierupgrade (Id, Grade, Lv, Exp, TotalExp) VALUES (@p0, @p1, @p2, @p3, @p4)", 1, 1, 5, 200, 800);
        TestWorld.InsertSqliteRow("INSERT INTO soldierupgrade (Id, Grade, Lv, Exp, TotalExp) VALUES (@p0, @p1, @p2, @p3, @p4)", 2, 2, 5, 260, 1000);
        TestWorld.InsertSqliteRow("INSERT INTO soldierupgrade (Id, Grade, Lv, Exp, TotalExp) VALUES (@p0, @p1, @p2, @p3, @p4)", 3, 2, 6, 300, 1260);

        PlayerSoldier soldier = new PlayerSoldier();
        soldier.star = 2;
        soldier.lv = 5;
        Assert.Equal(260, soldier.maxExp);
        soldier.lv = 6;
        Assert.Equal(300, soldier.maxExp);
        soldier.star = 1;
        soldier.lv = 5;
        Assert.Equal(200, soldier.maxExp);
        Assert.Equal(1000, SQLiteDataManager.GetInstance().GetSoldierUpgradeData(2, 5).TotalExp);
    }

    [Fact]
    public void PlayerLevelAndTreasureLookups_HandOnToTheSharedConfigTables()
    {
        WriteSharedConfig(new Dictionary<string, string>
        {
            { "roleexp.json.bytes", "[{\"Id\":1,\"Level\":1,\"MaxExp\":50,\"Power\":5,\"PowerLimit\":60,\"Diamond\":0},{\"Id\":2,\"Level\":2,\"MaxExp\":90,\"Power\":5,\"PowerLimit\":62,\"Diamond\":10}]" },
            { "treasure.json.bytes", "[{\"Id\":1,\"Name\":\"t1\",\"FrB1Id\":11,\"FrB2Id\":12,\"FrB3Id\":13,\"Icon\":1}]" },
            { "fragment.json.bytes", "[{\"Id\":1101,\"BaseId\":11,\"TrId\":1,\"Star\":1},{\"Id\":1102,\"BaseId\":11,\"TrId\":1,\"Star\":2},{\"Id\":2101,\"BaseId\":21,\"TrId\":2,\"Star\":3}]" },
            { "copies.json.bytes", "[{\"Id\":10101,\"Name\":\"Stage 1-1\"},{\"Id\":10102,\"Name\":\"Stage 1-2\"}]" },
            { "copiesitem.json.bytes", "[{\"Id\":1,\"CopiesId\":10102,\"GdsType\":9,\"GoodsId\":1101,\"GdsCount\":1},{\"Id\":2,\"CopiesId\":10101,\"GdsType\":4,\"GoodsId\":3001,\"GdsCount\":2},{\"Id\":3,\"CopiesId\":10102,\"GdsType\":4,\"GoodsId\":3001,\"GdsCount\":1}]" },
        });
        DBDataManager db = StartDataManager();
        SQLiteDataManager sqlite = SQLiteDataManager.GetInstance();

        PlayerUpgradeExp level2 = sqlite.GetPlayerUpgradeData(2);
        Assert.Equal(90, level2.MaxExp);
        Assert.Equal(62, level2.PowerLimit);
        Assert.Equal(10, level2.Diamond);
        Assert.Equal(50, sqlite.GetPlayerMaxExp(1));

        Assert.Same(db.GetCopiesDBData(10101), sqlite.GetCopiesDBData(10101));
        Assert.Single(sqlite.GetTreasureListData());
        Assert.Equal(new[] { 1101, 1102 }, sqlite.GetTreasureListDataTemp(1).ConvertAll(f => f.Id));
        Assert.Equal(2, sqlite.GetTreasureStar(1102));
        Assert.Equal(0, sqlite.GetTreasureStar(-1));
        Assert.Equal("Stage 1-2", sqlite.GetStageInfoData(11, 1));
        Assert.Equal(new[] { 10101, 10102 }, sqlite.GetSpecialCopiesIdList(3001));
    }

    [Fact]
    public void Start_LoadsTheShippedFiles_WithoutAnError()
    {
        // GameManager copies the shipped bundles into the persistent bundle folder before OnInit.
        string shipped = Path.Combine(Application.streamingAssetsPath, "bundle", "sharedconfig");
        Directory.CreateDirectory(ResourcesManager.bundleDataPath);
        if (File.Exists(shipped))
        {
            File.Copy(shipped, ResourcesManager.bundleDataPath + "sharedconfig");
        }
        else
        {
            ZipFile.CreateFromDirectory(Path.Combine(Application.streamingAssetsPath, "bundlesrc", "sharedconfig"),
                ResourcesManager.bundleDataPath + "sharedconfig");
        }

        DBDataManager db = StartDataManager();

        Assert.Empty(_errors);
        Assert.Equal(0, ConfigManager.serverId);
        Assert.Equal("http://127.0.0.1/", ConfigManager.updateWebUrl);
        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, SQLiteDataManager.DatabaseName)));
        Assert.False(SQLiteDataManager.GetInstance().GetCheckNameResult("admin"));
        Assert.Empty(db.GetSoldierList());

        ServerDataManager.GetInstance().LoadServerConfig();
        ServerData server = ServerDataManager.GetInstance().GetServerDataByID(SDKHelp.serverId);
        Assert.Equal("127.0.0.1", server.IP);
        Assert.Equal(3014, server.Port);
    }
}
