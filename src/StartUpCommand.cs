using UnityEngine;
using LuaFramework;
using LuaFramework.Manager;

/// <summary>
/// Sent once by AppFacade.StartUp: puts the managers named in ManagerName on the "GameManager"
/// object that GlobalGenerator made, each registered with the facade under its name. The Lua state
/// is a plain object, not a component. GameManager comes last: its Start runs the rest of the start
/// (bundles, Lua boot, managers' OnInit, the first scene) with every other manager in place.
/// </summary>
public class StartUpCommand : ControllerCommand
{
    public override void Execute(IMessage message)
    {
        AppFacade facade = AppFacade.Instance;

        facade.AddManager(ManagerName.Lua, new LuaScriptMgr());

        facade.AddManager<ResourcesManager>(ManagerName.Resource);
        facade.AddManager<ThreadManager>(ManagerName.Thread);
        facade.AddManager<TimerManager>(ManagerName.Timer);
        facade.AddManager<MusicManager>(ManagerName.Music);
        facade.AddManager<PanelManager>(ManagerName.Panel);
        facade.AddManager<DBDataManager>(ManagerName.DBData);
        facade.AddManager<GameDataManager>(ManagerName.GameData);
        facade.AddManager<NetworkManager>(ManagerName.Network);
        facade.AddManager<ControlManager>(ManagerName.Control);
        facade.AddManager<SceneManager>(ManagerName.Scene);
        facade.AddManager<NotificationManager>(ManagerName.Notification);
        facade.AddManager<LanguageManager>(ManagerName.Language);

        facade.AddManager<GameManager>(ManagerName.Game);
    }
}
