/*
 * Central accessors for the framework's managers. Five forward to LuaHelper, and the control and
 * scene managers are fetched from AppFacade by their registered names.
 */
using LuaFramework;
using LuaFramework.Manager;

/// <summary>
/// The manager getters C# code uses; the five LuaHelper already has are its.
/// </summary>
public static class ManagerHelper
{
    public static ResourcesManager GetResManager() { return LuaHelper.GetResManager(); }

    public static NetworkManager GetNetManager() { return LuaHelper.GetNetManager(); }

    public static MusicManager GetMusicManager() { return LuaHelper.GetMusicManager(); }

    public static DBDataManager GetDBDataManager() { return LuaHelper.GetDBDataManager(); }

    public static GameDataManager GetGameDataManager() { return LuaHelper.GetGameDataManager(); }

    public static ControlManager GetControlManager()
    {
        // The type argument must match the manager registered under ManagerName.Control; the same
        // holds for Scene below.
        return AppFacade.Instance.GetManager<ControlManager>(ManagerName.Control);
    }

    public static SceneManager GetSceneManager()
    {
        return AppFacade.Instance.GetManager<SceneManager>(ManagerName.Scene);
    }
}
