using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using Microsoft.Data.Sqlite;
using UnityEngine;

/// <summary>
/// Serves the static tables that live in the local SQLite database (monsters, attacks, buffs,
/// upgrade costs, soldier levels, activities, towers, name checks...). The database file is
/// persistentDataPath/gamedata.db. LoadConfig builds it from the shipped schema and seed
/// (StreamingAssets/sqlite/schema.sql and seed.sql) when the file is missing or older than
/// those two, then keeps one connection open; every lookup runs its own query on it, so a row
/// is a new object on each call.
/// Tables that DBDataManager already loads from the "sharedconfig" bundle (soldier, soldiermodel,
/// copies, copiesitem, treasure, fragment, miscellaneous, roleexp, upgrade) are not kept here a
/// second time: those lookups hand on to DBDataManager.
/// </summary>
public class SQLiteDataManager
{
    public const string DatabaseName = "gamedata.db";

    static SQLiteDataManager m_Instance = null;

    SqliteConnection m_Connection = null;

    public static SQLiteDataManager GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new SQLiteDataManager();
        }
        return m_Instance;
    }

    /// <summary>
    /// Opens the database, building it first from the shipped schema and seed when needed. A
    /// second call closes the open connection and opens the file again, so it follows a changed
    /// persistentDataPath.
    /// </summary>
    public void LoadConfig()
    {
        if (m_Connection != null)
        {
            m_Connection.Close();
            m_Connection = null;
        }

        string dbPath = Path.Combine(Application.persistentDataPath, DatabaseName);
        string schemaPath = Path.Combine(Application.streamingAssetsPath, "sqlite", "schema.sql");
        string seedPath = Path.Combine(Application.streamingAssetsPath, "sqlite", "seed.sql");

        bool build = !File.Exists(dbPath)
            || File.GetLastWriteTimeUtc(dbPath) < File.GetLastWriteTimeUtc(schemaPath)
            || File.GetLastWriteTimeUtc(dbPath) < File.GetLastWriteTimeUtc(seedPath);
        if (build && File.Exists(dbPath))
        {
            File.Delete(dbPath);
        }

        SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
        builder.DataSource = dbPath;
        builder.Pooling = false;
        m_Connection = new SqliteConnection(builder.ToString());
        m_Connection.Open();

        if (build)
        {
            using (SqliteTransaction transaction = m_Connection.BeginTransaction())
            {
                Execute(File.ReadAllText(schemaPath), transaction);
                Execute(File.ReadAllText(seedPath), transaction);
                transaction.Commit();
            }
            Debug.Log("SQLite database built: " + dbPath);
        }
    }

    void Execute(string sql, SqliteTransaction transaction)
    {
        using (SqliteCommand command = m_Connection.CreateCommand())
        {
            command.Transaction = transaction;
            command.CommandText = sql;
            command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Runs a query whose values are bound as @p0, @p1, ... and fills one T per row: each column
    /// goes to the public property or field of the same name, converted to its type. Columns
    /// without a member and NULL values are skipped.
    /// </summary>
    List<T> Query<T>(string sql, params object[] args) where T : new()
    {
        List<T> rows = new List<T>();
        using (SqliteCommand command = m_Connection.CreateCommand())
        {
            command.CommandText = sql;
            for (int i = 0; i < args.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, args[i]);
            }
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    T row = new T();
                    for (int c = 0; c < reader.FieldCount; c++)
                    {
                        if (!reader.IsDBNull(c))
                        {
                            SetMember(row, reader.GetName(c), reader.GetValue(c));
                        }
                    }
                    rows.Add(row);
                }
            }
        }
        return rows;
    }

    T QueryFirst<T>(string sql, params object[] args) where T : class, new()
    {
        List<T> rows = Query<T>(sql, args);
        return rows.Count > 0 ? rows[0] : null;
    }

    static void SetMember(object row, string name, object value)
    {
        Type type = row.GetType();
        PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
        if (property != null && property.CanWrite)
        {
            property.SetValue(row, ConvertValue(value, property.PropertyType));
            return;
        }
        FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
        if (field != null)
        {
            field.SetValue(row, ConvertValue(value, field.FieldType));
        }
    }

    static object ConvertValue(object value, Type type)
    {
        if (type == typeof(bool))
        {
            return Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0;
        }
        return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
    }

    #region tables kept by DBDataManager

    public CopiesDB GetCopiesDBData(int id)
    {
        return ManagerHelper.GetDBDataManager().GetCopiesDBData(id);
    }

    public List<CopiesItem> GetCopiesItem(int copiesId)
    {
        return ManagerHelper.GetDBDataManager().GetCopiesItem(copiesId);
    }

    public SoldierBase GetSoldierData(int id)
    {
        return ManagerHelper.GetDBDataManager().GetSoldierBase(id);
    }

    public SoldierBase GetSoldierData(int baseId, int star)
    {
        return ManagerHelper.GetDBDataManager().GetSoldierBase(baseId, star);
    }

    public SoldierModel GetSoldierModelData(int id)
    {
        return ManagerHelper.GetDBDataManager().GetSoldierModelById(id);
    }

    public Miscellaneous GetMiscellData(int id)
    {
        return ManagerHelper.GetDBDataManager().GetMiscellInfo(id);
    }

    public UpgradeBase GetUpgradeBaseData(int type)
    {
        return ManagerHelper.GetDBDataManager().GetUpgradeData().Find(delegate (UpgradeBase data) { return data.Id == type; });
    }

    /// <summary>
    /// The player's level row is the "roleexp" row of that level (DBDataManager.GetSoldierExp),
    /// handed out as a PlayerUpgradeExp; null when the level has no row.
    /// </summary>
    public PlayerUpgradeExp GetPlayerUpgradeData(int level)
    {
        return PlayerUpgradeExp.Create(ManagerHelper.GetDBDataManager().GetSoldierExp(level));
    }

    public int GetPlayerMaxExp(int level)
    {
        return GetPlayerUpgradeData(level).MaxExp;
    }

    public TreasureDB GetTreasureData(int id)
    {
        return ManagerHelper.GetDBDataManager().GetTreasureData(id);
    }

    public List<TreasureDB> GetTreasureListData()
    {
        return ManagerHelper.GetDBDataManager().GetTreasureList();
    }

    public TreasureFragment GetTreasureFragmentData(int id)
    {
        return ManagerHelper.GetDBDataManager().GetTreasureFragmentData(id);
    }

    /// <summary>
    /// The fragments of one treasure (TrId), in table order; a new list on every call.
    /// </summary>
    public List<TreasureFragment> GetTreasureListDataTemp(int trId)
    {
        return ManagerHelper.GetDBDataManager().GetTreasureFragmentList().FindAll(delegate (TreasureFragment data) { return data.TrId == trId; });
    }

    /// <summary>
    /// Star of a fragment; 0 for an id without a fragment, such as -1 for a slot not collected.
    /// </summary>
    public int GetTreasureStar(int fragmentId)
    {
        TreasureFragment fragment = GetTreasureFragmentData(fragmentId);
        return fragment != null ? fragment.Star : 0;
    }

    /// <summary>
    /// Name of the stage that drops the fragment of the given base id and star: the first
    /// "copiesitem" row whose GoodsId is that fragment names the copies. Empty when the fragment,
    /// the drop row or the copies is missing.
    /// </summary>
    public string GetStageInfoData(int baseId, int star)
    {
        TreasureFragment fragment = ManagerHelper.GetDBDataManager().GetTreasureFragmentList().Find(delegate (TreasureFragment data) { return data.BaseId == baseId && data.Star == star; });
        if (fragment == null)
        {
            return string.Empty;
        }
        CopiesItem item = ManagerHelper.GetDBDataManager().GetCopiesItems().Find(delegate (CopiesItem data) { return data.GoodsId == fragment.Id; });
        if (item == null)
        {
            return string.Empty;
        }
        CopiesDB copies = GetCopiesDBData(item.CopiesId);
        return copies != null ? copies.Name : string.Empty;
    }

    /// <summary>
    /// Ids of the copies whose drop list ("copiesitem") holds the material, each once, in table
    /// order.
    /// </summary>
    public List<int> GetSpecialCopiesIdList(int materialId)
    {
        List<int> ids = new List<int>();
        List<CopiesItem> items = ManagerHelper.GetDBDataManager().GetCopiesItems();
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].GoodsId == materialId && !ids.Contains(items[i].CopiesId))
            {
                ids.Add(items[i].CopiesId);
            }
        }
        return ids;
    }

    #endregion

    #region tables of the SQLite database

    public MonsterBase GetMonsterData(int id)
    {
        return QueryFirst<MonsterBase>("SELECT * FROM monster WHERE Id = @p0", id);
    }

    /// <summary>
    /// Cost and effect of one upgrade option (type, see UpgradeOptionType) at one level; null
    /// when that level has no row.
    /// </summary>
    public UpgradeCost GetUpgradeCostData(int level, int type)
    {
        return QueryFirst<UpgradeCost>("SELECT * FROM upgradecost WHERE Level = @p0 AND Type = @p1", level, type);
    }

    /// <summary>
    /// The soldier level row of one star (Grade) and level (Lv).
    /// </summary>
    public SoldierUpgrade GetSoldierUpgradeData(int star, int level)
    {
        return QueryFirst<SoldierUpgrade>("SELECT * FROM soldierupgrade WHERE Grade = @p0 AND Lv = @p1", star, level);
    }

    public AttackData GetAttackData(int id)
    {
        return QueryFirst<AttackData>("SELECT * FROM attack WHERE Id = @p0", id);
    }

    public AttackEffect GetAttackEffectData(int id)
    {
        return QueryFirst<AttackEffect>("SELECT * FROM attackeffect WHERE Id = @p0", id);
    }

    public BuffData GetBuffData(int id)
    {
        return QueryFirst<BuffData>("SELECT * FROM buff WHERE Id = @p0", id);
    }

    public BuffEffectData GetBuffEffectData(int id)
    {
        return QueryFirst<BuffEffectData>("SELECT * FROM buffeffect WHERE Id = @p0", id);
    }

    public ProduceBuffDB GetProduceBuffDBData(int id)
    {
        return QueryFirst<ProduceBuffDB>("SELECT * FROM producebuff WHERE Id = @p0", id);
    }

    public Artillery GetArtilleryDataByLel(int level)
    {
        return QueryFirst<Artillery>("SELECT * FROM artillery WHERE Level = @p0", level);
    }

    public BossMonsterBase GetBossData(int id)
    {
        return QueryFirst<BossMonsterBase>("SELECT * FROM boss WHERE Id = @p0", id);
    }

    /// <summary>
    /// The same "boss" row as GetBossData; the boss screen reads its picture and name from it.
    /// </summary>
    public BossMonsterBase GetBossDBData(int id)
    {
        return GetBossData(id);
    }

    /// <summary>
    /// The endless waves, in Id order.
    /// </summary>
    public List<EndLessMonsterGroup> GetEndLessMonsterGroupList()
    {
        return Query<EndLessMonsterGroup>("SELECT * FROM endlessmonstergroup ORDER BY Id");
    }

    /// <summary>
    /// The boss reward rows, by rank range.
    /// </summary>
    public List<BossReward> GetBossRewardList()
    {
        return Query<BossReward>("SELECT * FROM bossreward ORDER BY Id");
    }

    public SoundBase GetSoundData(int id)
    {
        return QueryFirst<SoundBase>("SELECT * FROM sound WHERE Id = @p0", id);
    }

    public ActivityCopiesDB GetActivityCopiesDBData(int id)
    {
        return QueryFirst<ActivityCopiesDB>("SELECT * FROM activitycopies WHERE Id = @p0", id);
    }

    /// <summary>
    /// Battle background of a copies (CopiesDB, ActivityCopiesDB, TribeBossCopies .ModelId).
    /// </summary>
    public CopiesBGDB GetCopiesBGDBData(int id)
    {
        return QueryFirst<CopiesBGDB>("SELECT * FROM copiesbg WHERE Id = @p0", id);
    }

    public TaskDB GetActivityTaskDB(int id)
    {
        return QueryFirst<TaskDB>("SELECT * FROM activitytask WHERE Id = @p0", id);
    }

    /// <summary>
    /// The tasks of one mission group, ordered by Id.
    /// </summary>
    public List<TaskDB> GetActivityInfo(int groupId)
    {
        return Query<TaskDB>("SELECT * FROM activitytask WHERE MGroup = @p0 ORDER BY Id", groupId);
    }

    /// <summary>
    /// The activity events whose Id is in the list (the open activities), ordered by Id.
    /// </summary>
    public List<ActivityEventData> GetETypeList(List<int> ids)
    {
        if (ids == null || ids.Count == 0)
        {
            return new List<ActivityEventData>();
        }
        string[] names = new string[ids.Count];
        object[] args = new object[ids.Count];
        for (int i = 0; i < ids.Count; i++)
        {
            names[i] = "@p" + i;
            args[i] = ids[i];
        }
        return Query<ActivityEventData>("SELECT * FROM activityevent WHERE Id IN (" + string.Join(", ", names) + ") ORDER BY Id", args);
    }

    /// <summary>
    /// The middle towers of one battle, ordered by Id.
    /// </summary>
    public List<TowerBase> GetTowerBaseList(int battleId)
    {
        return Query<TowerBase>("SELECT * FROM towerbase WHERE CopiesId = @p0 ORDER BY Id", battleId);
    }

    public TowerModel GetTowerModelData(int id)
    {
        return QueryFirst<TowerModel>("SELECT * FROM towermodel WHERE Id = @p0", id);
    }

    /// <summary>
    /// The track set-up of a battle, or null when the battle is not a track battle.
    /// </summary>
    public TrackDB GetTrackDBData(int battleId)
    {
        return QueryFirst<TrackDB>("SELECT * FROM track WHERE Id = @p0", battleId);
    }

    public List<FriendApplyRewardDB> GetFriendApplyInfoList()
    {
        return Query<FriendApplyRewardDB>("SELECT * FROM friendapplyreward ORDER BY Id");
    }

    /// <summary>
    /// True when the name holds none of the banned words of "checkname".
    /// </summary>
    public bool GetCheckNameResult(string name)
    {
        return Query<CheckNameDB>("SELECT * FROM checkname WHERE Word <> '' AND instr(@p0, Word) > 0", name).Count == 0;
    }

    /// <summary>
    /// Replaces every banned word found in the text by as many '*'.
    /// </summary>
    public string ShieldWords(string text)
    {
        List<CheckNameDB> words = Query<CheckNameDB>("SELECT * FROM checkname WHERE Word <> '' AND instr(@p0, Word) > 0 ORDER BY length(Word) DESC", text);
        for (int i = 0; i < words.Count; i++)
        {
            text = text.Replace(words[i].Word, new string('*', words[i].Word.Length));
        }
        return text;
    }

    /// <summary>
    /// A random name: a random FirstName followed by a random LastName of "givename".
    /// </summary>
    public string GetGiveNameResult()
    {
        List<GiveNameDB> first = Query<GiveNameDB>("SELECT * FROM givename WHERE FirstName <> ''");
        List<GiveNameDB> last = Query<GiveNameDB>("SELECT * FROM givename WHERE LastName <> ''");
        string name = string.Empty;
        if (first.Count > 0)
        {
            name += first[UnityEngine.Random.Range(0, first.Count)].FirstName;
        }
        if (last.Count > 0)
        {
            name += last[UnityEngine.Random.Range(0, last.Count)].LastName;
        }
        return name;
    }

    #endregion
}
