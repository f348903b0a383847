// Stand-in for UnityEngine.Time, Debug, Application, Screen and SystemInfo and their enums (headless; frame time
// comes from EngineLoop.Step, logs go to the console, paths point at folders of this machine).
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17,
    }

    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian,
        Faroese, Finnish, French, German, Greek, Hebrew, Hugarian, Icelandic, Indonesian, Italian, Japanese, Korean,
        Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian,
        Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown,
        Hungarian = 18,
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class Time
    {
        static readonly System.Diagnostics.Stopwatch s_Clock = System.Diagnostics.Stopwatch.StartNew();

        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        public static int frameCount { get; private set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float maximumDeltaTime { get; set; } = 0.3333333f;

        static float s_TimeScale = 1f;
        public static float timeScale
        {
            get { return s_TimeScale; }
            set { s_TimeScale = value < 0f ? 0f : value; }
        }

        internal static void Advance(float dt)
        {
            frameCount++;
            unscaledDeltaTime = dt;
            unscaledTime += dt;
            // deltaTime is not capped by maximumDeltaTime here, unlike Unity, which never lets
            // deltaTime exceed that value.
            deltaTime = dt * s_TimeScale;
            time += deltaTime;
        }

        internal static void ResetState()
        {
            deltaTime = unscaledDeltaTime = time = unscaledTime = 0f;
            frameCount = 0;
            s_TimeScale = 1f;
            fixedDeltaTime = 0.02f;
        }
    }

    public static class Debug
    {
        static readonly object s_Lock = new object();

        public static void Log(object message) { Write(LogType.Log, message, null); }
        /// <summary>
        /// The context argument is ignored in all these overloads; in Unity it only links the
        /// message to an object in the Editor, so the logged text is the same.
        /// </summary>
        public static void Log(object message, Object context) { Write(LogType.Log, message, null); }
        public static void LogWarning(object message) { Write(LogType.Warning, message, null); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, message, null); }
        public static void LogError(object message) { Write(LogType.Error, message, null); }
        public static void LogError(object message, Object context) { Write(LogType.Error, message, null); }
        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args), null); }
        public static void LogException(Exception exception) { LogException(exception, null); }

        public static void LogException(Exception exception, Object context)
        {
            string stack = exception.StackTrace;
            if (stack != null)   // the engine's reflection frames say nothing about the fault
                stack = string.Join("\n", Array.FindAll(stack.Split('\n'), l => !l.Contains(" System.Reflection.") && !l.Contains(" System.RuntimeMethodHandle.")));
            Write(LogType.Exception, exception.GetType().FullName + ": " + exception.Message, stack);
        }

        static void Write(LogType type, object message, string stack)
        {
            string text = message == null ? "Null" : message.ToString();
            lock (s_Lock)
            {
                Console.Out.WriteLine("[" + type + "] " + text);
                if (stack != null) Console.Out.WriteLine(stack);
                Console.Out.Flush();
            }
            Application.Report(text, stack ?? "", type);
        }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        internal static void Report(string condition, string stackTrace, LogType type)
        {
            LogCallback a = logMessageReceived;
            try
            {
                if (a != null) a(condition, stackTrace, type);
            }
            catch (Exception e) { Console.Out.WriteLine("[Exception] in log callback: " + e.Message); }
        }

        /// The folder holding the program (no trailing slash).
        public static string dataPath { get { return AppContext.BaseDirectory.TrimEnd('/', '\\'); } }
        public static string streamingAssetsPath { get { return dataPath + "/StreamingAssets"; } }

        /// $GAME_PERSISTENT_PATH if set, else ~/.local/share/GameClient; created on first use.
        public static string persistentDataPath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("GAME_PERSISTENT_PATH");
                if (string.IsNullOrEmpty(p))
                    p = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "GameClient");
                p = p.TrimEnd('/', '\\');
                Directory.CreateDirectory(p);
                return p;
            }
        }

        /// <summary>
        /// These are fixed values whatever the host: platform is always LinuxPlayer, isPlaying
        /// always true, version always "1.0" and reachability always the local network, unlike
        /// Unity, which reports the real platform, Player Settings version and network state.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        public static bool isPlaying { get { return true; } }
        public static int targetFrameRate { get; set; } = -1;
        public static string version { get { return "1.0"; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

        /// Level most recently asked for by LoadLevel/LoadLevelAsync (no scenes exist headless), -1 if none.
        public static int loadedLevel { get; private set; }
        public static string loadedLevelName { get; private set; } = "";

        public static void Quit()
        {
            Debug.Log("Application.Quit()");
            // Only a flag is set and the process keeps running until EngineLoop acts on it, unlike
            // Unity, where Quit shuts the player down.
            EngineLoop.QuitRequested = true;
        }

        /// <summary>
        /// Unlike Unity, which unloads the current scene's objects and loads the named one, these
        /// only record the request.
        /// </summary>
        public static void LoadLevel(int index) { RecordLevel(index, ""); }
        public static void LoadLevel(string name) { RecordLevel(-1, name); }
        public static AsyncOperation LoadLevelAsync(int index) { RecordLevel(index, ""); return new AsyncOperation(); }
        public static AsyncOperation LoadLevelAsync(string name) { RecordLevel(-1, name); return new AsyncOperation(); }

        static void RecordLevel(int index, string name)
        {
            loadedLevel = index;
            loadedLevelName = name;
            Debug.Log("Application.LoadLevel(" + (index >= 0 ? index.ToString() : name) + "): no scenes exist in the headless player; objects stay as they are");
        }

        internal static void ResetState()
        {
            loadedLevel = 0;
            loadedLevelName = "";
            targetFrameRate = -1;
        }
    }

    public static class Screen
    {
        /// <summary>
        /// The size is always 1280 by 720, unlike Unity, which reports the actual window or display
        /// resolution.
        /// </summary>
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public static class SystemInfo
    {
        static string s_Id;

        /// Stable per machine: a hash of /etc/machine-id (or of the machine name).
        public static string deviceUniqueIdentifier
        {
            get
            {
                if (s_Id == null)
                {
                    string seed = Environment.MachineName;
                    try { if (File.Exists("/etc/machine-id")) seed = File.ReadAllText("/etc/machine-id").Trim(); } catch (IOException) { }
                    byte[] h = SHA1.HashData(Encoding.UTF8.GetBytes(seed));
                    s_Id = Convert.ToHexString(h).ToLowerInvariant();
                }
                return s_Id;
            }
        }

    }
}
