/*
 * Drives start-up. It shows optional notices, copies bundles shipped in streaming assets into the
 * bundle folder when they are newer, then initializes resources and starts the Lua runtime, shared
 * panels and managers. Every manifest named bundlesfiles.text begins with a "time,version" header,
 * followed by one comma-separated line per bundle. CheckLoadInfo compares headers to decide
 * whether to copy. The CDN path (GetCDNFile, CheckBundles, LoadBundles) diffs a remote manifest
 * against the local one and downloads changed bundles with retries. Once OnResourceInited sets
 * initialize, the Unity update callbacks are forwarded to Lua. TimerBehaviour wraps a Lua function
 * as a timer callback.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using LuaFramework.Manager;
using System.Collections.Generic;
using System.Text;
using LuaInterface;

namespace LuaFramework.Manager
{
  public class GameManager : LuaBehaviour
  {
    private List<string> downloadFiles = new List<string>();

    private List<string> downloadOKFiles = new List<string>();

    private List<string> decompressFiles = new List<string>();

    /// <summary>
    /// Total of the size fields of queued bundles, in bytes; reset on each CheckBundles.
    /// </summary>
    private int downloadFilesSize = 0;

    /// <summary>
    /// Header line of the persisted local manifest; null until a manifest is read or written.
    /// </summary>
    private string localInfo = null;
    private string[] localFiles;

    void Awake()
    {

    }
    // Use this for initialization
    void Start()
    {
      Init();
    }

    /// <summary>
    /// The bundle folder is created before any copy or download writes into it. DontDestroyOnLoad
    /// keeps this object and its coroutines alive across scene loads. China clients see the
    /// broadcast panel first and the rest load directly.
    /// </summary>
    void Init()
    {
      GameListener.Init();
      facade.SendMessageCommand("UpdateMessage", "Init");

      if(!Directory.Exists(ResourcesManager.bundleDataPath))
      {
        Directory.CreateDirectory(ResourcesManager.bundleDataPath);
      }

      DontDestroyOnLoad(gameObject);
      Localization.language = "Localization";
      if(ConfigManager.type == ConfigManager.ClientType.China)
      {
        StartCoroutine(WaitBordcast());
      }
      else
      {
        StartLoad();
      }

      Screen.sleepTimeout = SleepTimeout.NeverSleep;
      Application.targetFrameRate = 30;
    }

    IEnumerator WaitBordcast()
    {
      GameObject bordcast = LoadGameObject("Prefabs/BordcastPanel");
      // The panel stays for three seconds before loading starts.
      yield return new WaitForSeconds(3);
      Destroy(bordcast);
      StartLoad();
    }

    /// <summary>
    /// With no persisted manifest, localFiles stays empty and localInfo null, so CheckLoadInfo
    /// later treats any shipped manifest as newer.
    /// </summary>
    void StartLoad()
    {
      localFiles = new string[0];
      string localOldFiles = ResourcesManager.persistentDataPath + "bundlesfiles.text";
      if(File.Exists(localOldFiles))
      {
        string file = File.ReadAllText(localOldFiles);
        localFiles = file.Split('\n');
        localInfo = localFiles[0];
      }
      StartCoroutine(GetStreamingAssets());
    }

    IEnumerator GetStreamingAssets()
    {
      LoadGameObject("Prefabs/UpdatePanel");
      yield return new WaitForEndOfFrame();
      facade.SendMessageCommand("UpdateMessage", Localization.Get("loadStreamingAssets"));
      WWW www = new WWW(ResourcesManager.streamingAssetsWWWPath + "bundlesfiles.text");
      yield return www;

      // A failed read of the shipped manifest skips straight to the CDN step.
      if(www.error != null)
      {
        CheckStreamingAssets(string.Empty);
        yield break;
      }
      CheckStreamingAssets(www.text);
    }

    void CheckStreamingAssets(string file)
    {
      if(file == string.Empty)
      {
        StartLoadCDNBundles();
        return;
      }

      string[] fileArr = file.Split('\n');
      if(CheckLoadInfo(fileArr[0]))
      {
        StartCoroutine(LoadStreamingBundles(file));
      }
      else
      {
        StartLoadCDNBundles();
      }
    }

    /// <summary>
    /// Returns true when txt's header is newer than the local one. Dotted versions are compared
    /// part by part, a missing local part counting as 0, and only full equality falls back to the
    /// time field. Local "100,1.2.3" against "90,1.3" gives true at the second part. Local
    /// "100,1.2.1" against "120,1.2" ties on the parts compared and returns true on time. No local
    /// header always returns true, and an empty txt returns false.
    /// </summary>
    bool CheckLoadInfo(string txt)
    {
      if(string.IsNullOrEmpty(localInfo))
      {
        return true;
      }

      if(string.IsNullOrEmpty(txt))
      {
        return false;
      }

      string[] localArr = localInfo.Split(',');
      long localVersionTime = long.Parse(localArr[0]);
      string[] localVersionArr = localArr[1].Split('.');

      string[] fileArr = txt.Split(',');
      long updateVersionTime = long.Parse(fileArr[0]);
      string[] updateVersionArr = fileArr[1].Split('.');

      // Only the remote's part count is walked, so extra local parts are ignored.
      for(int i = 0; i < updateVersionArr.Length; i++)
      {
        int localPart = i < localVersionArr.Length ? int.Parse(localVersionArr[i]) : 0;
        if(int.Parse(updateVersionArr[i]) > localPart)
        {
          return true;
        }
        else if(int.Parse(updateVersionArr[i]) < localPart)
        {
          return false;
        }
      }

      if(updateVersionTime > localVersionTime)
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Copies each listed bundle, skipping the header line, from streaming assets into the bundle
    /// folder by name. Afterwards it saves the whole manifest as the local one and reloads
    /// localFiles and localInfo from it for later diffs.
    /// </summary>
    IEnumerator LoadStreamingBundles(string file)
    {
      string[] streamingFiles = file.Split('\n');
      for(int i = 1; i < streamingFiles.Length; i++)
      {
        string[] bundleArr = streamingFiles[i].Split(',');
        int errortime = 0;
        facade.SendMessageCommand("UpdateMessage", Localization.Format("copy", bundleArr[0]));
        WWW www = new WWW(ResourcesManager.streamingAssetsWWWPath + "bundle/" + bundleArr[0]);
        yield return www;
        File.WriteAllBytes(ResourcesManager.bundleDataPath + bundleArr[0], www.bytes);
        facade.SendMessageCommand("UpdateProgress", (float)(i + 1) / (float)streamingFiles.Length);
      }

      File.WriteAllText(ResourcesManager.persistentDataPath + "bundlesfiles.text", file, new UTF8Encoding(false));

      localFiles = file.Split('\n');
      localInfo = localFiles[0];

      StartLoadCDNBundles();
    }

    void StartLoadCDNBundles()
    {
      LoadBundlesFinish();
    }

    IEnumerator GetCDNFile()
    {
      facade.SendMessageCommand("UpdateMessage", Localization.Get("loadBundlesListFile"));
      WWW www = new WWW(ConfigManager.updateWebUrl + "bundlesfiles.text" + "?v=" + Random.Range(1, int.MaxValue));
      yield return www;

      if(www.error != null)
      {
        OnCheckVersionFailed(string.Empty);
        yield break;
      }
      CheckBundles(www.text);
    }

    /// <summary>
    /// Lists bundles that are new or whose second field differs from the local entry, adding up
    /// their fourth field as the size. Off a local-area connection the user confirms first, with
    /// the size shown in MB; 3145728 bytes shows as "3.00". The local manifest must not repeat a
    /// name, since Dictionary.Add throws on duplicates.
    /// </summary>
    void CheckBundles(string cdnFile)
    {
      facade.SendMessageCommand("UpdateMessage", Localization.Get("CheckBundles"));

      string[] fileArr = cdnFile.Split('\n');
      // A remote header that is not newer ends the check without comparing bundles.
      if(!CheckLoadInfo(fileArr[0]))
      {
        LoadBundlesFinish();
        return;
      }

      List<string> listLoadBundles = new List<string>();
      Dictionary<string, string> dicLocalBundles = new Dictionary<string, string>();
      downloadFilesSize = 0;
      for(int i = 1; i < localFiles.Length; i++)
      {
        string[] tempStr = localFiles[i].Split(',');
        dicLocalBundles.Add(tempStr[0], tempStr[1]);
      }

      for(int i = 1; i < fileArr.Length; i++)
      {
        string[] tempStr = fileArr[i].Split(',');
        if(!dicLocalBundles.ContainsKey(tempStr[0]) || dicLocalBundles[tempStr[0]] != tempStr[1])
        {
          listLoadBundles.Add(fileArr[i]);

          downloadFilesSize += int.Parse(tempStr[3]);
        }
      }
      if(listLoadBundles.Count > 0)
      {
        if(Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork)
        {
          GameObject messagebox = LoadGameObject("Prefabs/LoadMessageBox");
          LoadBundlesMessageControl control = messagebox.GetComponent<LoadBundlesMessageControl>();
          control.SetData(Localization.Format("loadMessage", (downloadFilesSize / 1024.0 / 1024.0).ToString("f2")), () => { StartCoroutine(LoadBundles(dicLocalBundles, listLoadBundles, fileArr[0])); });
        }
        else
        {
          StartCoroutine(LoadBundles(dicLocalBundles, listLoadBundles, fileArr[0]));
        }
      }
      else
      {
        LoadBundlesFinish();
      }
    }

    /// <summary>
    /// Downloads each queued bundle from the path in its third field, with the second field as the
    /// query string. A failure waits 2 s and retries the same entry by stepping i back. errortime
    /// goes 0→1→2→3, so the fourth consecutive failure stops the update. A success resets the
    /// counter.
    /// </summary>
    IEnumerator LoadBundles(Dictionary<string, string> dicLocalBundles, List<string> listLoadBundles, string info)
    {
      int errortime = 0;
      for(int i = 0; i < listLoadBundles.Count; i++)
      {
        string[] bundleArr = listLoadBundles[i].Split(',');
        // A name resolving outside the bundle folder aborts the whole update before anything is
        // fetched.
        if(!IsInsideBundleFolder(bundleArr[0]))
        {
          OnUpdateFailed(bundleArr[0]);
          yield break;
        }
        facade.SendMessageCommand("UpdateMessage", Localization.Format("load", bundleArr[0]));
        WWW www = new WWW(ConfigManager.updateWebUrl + bundleArr[2] + "?" + bundleArr[1]);
        while(!www.isDone)
        {
          facade.SendMessageCommand("UpdateDownloadSpeed", (www.progress * 100f).ToString("f2") + "%");
          yield return new WaitForEndOfFrame();
        }
        if(www.error != null)
        {
          if(errortime > 2)
          {
            OnUpdateFailed(www.error);
            yield break;
          }
          errortime++;
          yield return new WaitForSeconds(2f);
          i--;
        }
        else
        {
          errortime = 0;

          facade.SendMessageCommand("UpdateDownloadSpeed", (www.progress * 100f).ToString("f2") + "%");
          facade.SendMessageCommand("UpdateMessage", Localization.Format("save", ResourcesManager.bundleDataPath + bundleArr[0]));
          File.WriteAllBytes(ResourcesManager.bundleDataPath + bundleArr[0], www.bytes);
          facade.SendMessageCommand("UpdateProgress", (float)(i + 1) / (float)listLoadBundles.Count);

          if(!dicLocalBundles.ContainsKey(bundleArr[0]))
          {
            dicLocalBundles.Add(bundleArr[0], bundleArr[1]);
          }
          else
          {
            dicLocalBundles[bundleArr[0]] = bundleArr[1];
          }

          // Progress is saved after each file under the old header. An interrupted update still
          // looks newer next time, while the bundles already saved match and are skipped.
          string txt = localInfo;
          foreach(KeyValuePair<string, string> item in dicLocalBundles)
          {
            txt = txt + "\n" + item.Key + "," + item.Value;
          }
          File.WriteAllText(ResourcesManager.persistentDataPath + "bundlesfiles.text", txt, new UTF8Encoding(false));
        }
      }

      // Only after every file is saved does the manifest get the new header from the remote.
      string txtFinish = info;
      foreach(KeyValuePair<string, string> item in dicLocalBundles)
      {
        txtFinish = txtFinish + "\n" + item.Key + "," + item.Value;
      }

      facade.SendMessageCommand("UpdateMessage", Localization.Format("save", "bundlesfiles"));

      File.WriteAllText(ResourcesManager.persistentDataPath + "bundlesfiles.text", txtFinish, new UTF8Encoding(false));

      LoadBundlesFinish();
    }

    /// <summary>
    /// Resolves both paths and requires the target to start with the root plus a trailing separator
    /// and to be longer. "../x" resolves outside and fails, an empty name resolves to the folder
    /// itself and fails, and "a.unity3d" passes.
    /// </summary>
    private static bool IsInsideBundleFolder(string name)
    {
      string basePath = ResourcesManager.bundleDataPath;
      string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath)
        .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
      string target = Path.GetFullPath(basePath + name);
      return target.Length > root.Length && target.StartsWith(root, System.StringComparison.Ordinal);
    }

    /// <summary>
    /// Instantiates a Resources prefab under the object tagged MainCamera, which must exist, with
    /// zero local position and unit scale.
    /// </summary>
    GameObject LoadGameObject(string path)
    {
      GameObject go = Instantiate(Resources.Load(path)) as GameObject;
      GameObject obj = GameObject.FindWithTag("MainCamera");
      go.transform.SetParent(obj.transform);
      go.transform.localPosition = Vector3.zero;
      go.transform.localScale = Vector3.one;

      return go;
    }

    void LoadBundlesFinish()
    {
      facade.SendMessageCommand("UpdateMessage", Localization.Get("LoadBundlesFinish"));
      ResManager.initialize(OnResourceInited);
    }

    /// <summary>
    /// 资源初始化结束
    /// </summary>
    public void OnResourceInited()
    {
      Localization.loadFunction = LuaFramework.Manager.DBDataManager.LoadLanguageData;
      Localization.language = ResourcesManager.PlayerPrefsGetString("Language", ConfigManager.language.ToString());

      LuaManager.Start();
      LuaManager.DoFile("Logic/Network");
      LuaManager.DoFile("Logic/GameManager");
      initialize = true;
      object[] panel = CallMethod("LuaScriptPanel");
      foreach(object o in panel)
      {
        string str = o.ToString().Trim();
        if(string.IsNullOrEmpty(str))
        {
          continue;
        }
        str += "Panel";
        LuaManager.DoFile("View/Shared/" + str);
      }

      NetManager.OnInit();
      CtrlManager.OnInit();
      DBDataManager.OnInit();
      NotificationManager.OnInit();
      CallMethod("OnInitOK");
      SceneManager.OnInit();
    }

    void OnCheckVersionFailed(string file)
    {
      facade.SendMessageCommand("UpdateMessage", Localization.Get("netwarn"));
    }

    void OnUpdateFailed(string file)
    {
      facade.SendMessageCommand("UpdateMessage", Localization.Format("loadwarn", file));
    }

    /// <summary>
    /// 析构函数
    /// </summary>
    void OnDestroy()
    {
      if(NetManager != null)
      {
        NetManager.Unload();
      }

      if(LuaManager != null)
      {
        LuaManager.Destroy();
      }
      StopAllCoroutines();
      Debug.Log("~GameManager was destroyed");
    }

    void Update()
    {
      if(LuaManager != null && initialize)
      {
        // Skipped until OnResourceInited has started Lua.
        LuaManager.Update();
      }
    }

    void LateUpdate()
    {
      if(LuaManager != null && initialize)
      {
        LuaManager.LateUpate();
      }
    }

    void FixedUpdate()
    {
      if(LuaManager != null && initialize)
      {
        LuaManager.FixedUpdate();
      }
    }
  }
}

namespace LuaFramework
{
  /// <summary>
  /// Bridges the timer interface to one Lua function.
  /// </summary>
  public class TimerBehaviour : ITimerBehaviour
  {
    public LuaFunction luaFunc;

    public static TimerBehaviour Create(LuaFunction luaFunc)
    {
      TimerBehaviour timerBehaviour = new TimerBehaviour();
      if(timerBehaviour != null)
      {
        timerBehaviour.luaFunc = luaFunc;
        return timerBehaviour;
      }
      return null;
    }

    public void TimerUpdate()
    {
      if(luaFunc != null)
      {
        luaFunc.Call();
      }
    }

    /// <summary>
    /// Disposes the function once and clears it, so later TimerUpdate calls do nothing.
    /// </summary>
    public void TimerDestory()
    {
      if(luaFunc != null)
      {
        luaFunc.Dispose();
        luaFunc = null;
      }
    }
  }
}
