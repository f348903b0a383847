/*
 * Manager names kept as string constants, so every lookup by name uses one spelling. Because they
 * are const, each value is compiled into the code that reads it. Changing a value therefore needs
 * those callers rebuilt, and the new value must still match the name the manager is registered
 * under.
 */
using System;
using UnityEngine;

namespace LuaFramework
{

    public class ManagerName
    {
        public const String Lua = "LuaScriptMgr";

        public const String Game = "GameManager";

        public const String Timer = "TimeManager";

        public const String Music = "MusicManager";

        public const String Panel = "PanelManager";

        public const String DBData = "DBDataManager";

        public const String Notification = "NotificationManager";

        public const String GameData = "GameDataManager";

        public const String Network = "NetworkManager";

        public const String Control = "ControllManager";

        public const String Scene = "SceneManager";

        public const String Resource = "ResourcesManager";

        public const String Thread = "ThreadManager";

        public const String Language = "LanguageManager";
    }
}
