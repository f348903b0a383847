// Stand-in for the Unity player: it builds the boot scene's objects as the scene holds them and runs
// the frame loop, printing the log. Nothing is drawn.
//   dotnet run --project stubs/Player [-- frames]
using System;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : 600;
        BootScene.Open();
        for (int i = 0; i < frames && !EngineLoop.QuitRequested; i++)
        {
            EngineLoop.Step();
        }
        Debug.Log("Player stopped after " + Time.frameCount + " frames");
        return 0;
    }
}

/// <summary>The boot scene: the camera, the UI root and the object holding GlobalGenerator.</summary>
public static class BootScene
{
    public static GameObject Open()
    {
        GameObject camera = new GameObject("Camera");
        camera.tag = "MainCamera";
        camera.layer = LayerMask.NameToLayer("UI");
        camera.AddComponent<Camera>();
        camera.AddComponent<UICamera>();

        // Inactive until its children and inspector fields are set, as the scene loads them together.
        GameObject boot = new GameObject("GlobalGenerator");
        boot.SetActive(false);
        LoadingDataTip tip = boot.AddComponent<LoadingDataTip>();
        tip.m_LoadingPanel = Child(boot, "LoadingPanel");
        tip.mMessageBox = Child(boot, "MessageBox");
        tip.mConnectState = Child(tip.mMessageBox, "ConnectState");
        tip.mExitGameState = Child(tip.mMessageBox, "ExitGameState");
        tip.mLoginState = Child(tip.mMessageBox, "LoginState");
        boot.AddComponent<ConfigBehaviour>();
        boot.AddComponent<SDKListener>();
        boot.AddComponent<LuaFramework.GlobalGenerator>();
        boot.SetActive(true);
        return boot;
    }

    static GameObject Child(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        go.SetActive(false);
        return go;
    }
}
