// Stand-in for the Unity player: it builds the boot scene's objects as the scene holds them and runs
// the frame loop, printing the log. Nothing is drawn. A player's taps come from standard input, one a line:
//   tap <object> [n]   a tap on the named object (its name, or the end of its path: "SelectServer/Close");
//                  n picks the n-th of several so named (1 the first, in the order they were made)
//   type <object> <text>   types the text into that object's UIInput (its change notification), then
//                  submits it (its submit notification), as NGUI's input does on the return key
//   key <KeyCode>  the key is down for one frame (Input.GetKeyDown), e.g. "key Escape"
//   pause / resume the application goes to / comes back from the background (OnApplicationFocus and
//                  OnApplicationPause, as the engine sends them)
//   wait <seconds> runs the frames of that many seconds, in real time
//   show           prints the objects on screen: each active object under the UI cameras, with its label text
//   dotnet run --project stubs/Player [-- frames]   (frames run before the first line; default 600)
using System;
using System.Text;
using System.Threading;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : 600;
        BootScene.Open();
        Run(frames);
        if (Console.IsInputRedirected)
        {
            string line;
            while (!EngineLoop.QuitRequested && (line = Console.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(' ', 2);
                switch (words[0])
                {
                    case "tap": Tap(words.Length > 1 ? words[1] : ""); Run(3); break;
                    case "type": Type(words.Length > 1 ? words[1] : ""); Run(3); break;
                    case "key":
                        KeyCode key = (KeyCode)Enum.Parse(typeof(KeyCode), words[1].Trim(), true);
                        Input.SimulateKeyDown(key); Run(1);
                        Input.SimulateKeyUp(key); Run(2);
                        break;
                    case "pause": EngineLoop.SendApplicationFocus(false); EngineLoop.SendApplicationPause(true); Run(1); break;
                    case "resume": EngineLoop.SendApplicationPause(false); EngineLoop.SendApplicationFocus(true); Run(3); break;
                    case "wait": Run((int)(float.Parse(words[1]) * 30), 33); break;
                    case "show": Show(); break;
                }
            }
        }
        Debug.Log("Player stopped after " + Time.frameCount + " frames");
        return 0;
    }

    static void Run(int frames, int sleepMs = 2)
    {
        for (int i = 0; i < frames && !EngineLoop.QuitRequested; i++)
        {
            EngineLoop.Step();
            Thread.Sleep(sleepMs);
        }
    }

    /// The touch lands on the (n-th) active object so named whose collider, if it has one, is on.
    static void Tap(string name)
    {
        GameObject target = Find(name, "tap");
        if (target == null) return;
        Console.WriteLine("[Player] tap " + Path(target.transform));
        UICamera.Notify(target, "OnClick", null);
    }

    /// "type <object> <text>": the object's UIInput takes the text, then submits it.
    static void Type(string line)
    {
        int space = line.IndexOf(' ');
        GameObject target = Find(space < 0 ? line : line.Substring(0, space), "type into");
        UIInput input = target != null ? target.GetComponent<UIInput>() : null;
        if (input == null) { if (target != null) Console.WriteLine("[Player] no input on " + Path(target.transform)); return; }
        Console.WriteLine("[Player] type into " + Path(target.transform));
        input.value = space < 0 ? "" : line.Substring(space + 1);
        input.Submit();
    }

    static GameObject Find(string name, string what)
    {
        string[] words = name.Trim().Split(' ');
        int n = 1;
        if (words.Length > 1 && int.TryParse(words[words.Length - 1], out n)) name = name.Substring(0, name.LastIndexOf(' '));
        else n = 1;
        foreach (Transform t in UnityEngine.Object.FindObjectsOfType<Transform>())
        {
            if (!t.gameObject.activeInHierarchy || !("/" + Path(t)).EndsWith("/" + name)) continue;
            Collider collider = t.GetComponent<Collider>();
            if (collider != null && !collider.enabled) continue;
            if (--n == 0) return t.gameObject;
        }
        Console.WriteLine("[Player] nothing to " + what + " named " + name);
        return null;
    }

    static void Show()
    {
        StringBuilder screen = new StringBuilder();
        foreach (UICamera camera in UnityEngine.Object.FindObjectsOfType<UICamera>()) Show(camera.transform, 0, screen);
        Console.Write(screen);
    }

    static void Show(Transform t, int depth, StringBuilder screen)
    {
        if (!t.gameObject.activeInHierarchy) return;
        UILabel label = t.GetComponent<UILabel>();
        screen.Append(' ', depth * 2).Append(t.name).Append(label != null ? " \"" + label.text + "\"" : "").Append('\n');
        for (int i = 0; i < t.childCount; i++) Show(t.GetChild(i), depth + 1, screen);
    }

    static string Path(Transform t) { return t.parent == null ? t.name : Path(t.parent) + "/" + t.name; }
}

/// <summary>The boot scene: the camera, and the object holding GlobalGenerator (its layout, Scenes/Boot: the
/// loading tip's overlay and boxes under a UI camera of its own, which stays, as the tip does, across scenes).</summary>
public static class BootScene
{
    public static GameObject Open()
    {
        LuaFramework.Manager.SceneManager.CreateUICamera();

        // Inactive until its children and inspector fields are set, as the scene loads them together.
        GameObject boot = new GameObject("GlobalGenerator");
        boot.SetActive(false);
        Layout.Apply("Scenes/Boot", boot);
        boot.SetActive(true);
        return boot;
    }
}
