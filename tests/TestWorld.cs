using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Microsoft.Data.Sqlite;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using UnityEngine;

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

    /// <summary>Runs the given SQL rows on the game's SQLite database.</summary>
    public static void InsertSqliteRows(IEnumerable<string> rows)
    {
        SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder
        {
            DataSource = Path.Combine(Application.persistentDataPath, SQLiteDataManager.DatabaseName), Pooling = false
        };
        using (SqliteConnection connection = new SqliteConnection(builder.ToString()))
        {
            connection.Open();
            foreach (string row in rows)
            {
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = row;
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
