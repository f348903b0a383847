/// <summary>
/// Systems by their id in the "opensystem" table (PublicTools.IsSystemVisable/IsSystemOpenWithBox,
/// TaskSceneJump.JumpScene). The arena is system 10, as PVPFight jumps to it by number.
/// </summary>
public static class ESystemType
{
    public const int PVPArena = 10;
    public const int BossActive = 12;
    public const int BossMode = 13;
    public const int EndlessMode = 14;
    public const int AncientBattle = 15;
    public const int IsFormation = 16;
}

/// <summary>
/// Rows of the "miscellaneous" table read by id.
/// </summary>
public enum ESystemMiscell
{
    Chapter = 1,
}

/// <summary>
/// Shop refresh modes sent with a shop request; Null asks for the shop without refreshing it.
/// </summary>
public static class FModCode
{
    public const int Null = 0;
}

/// <summary>
/// Scene names as an enum (SceneEnum.Lobby.ToString() is GameScene.Lobby).
/// </summary>
public enum SceneEnum
{
    Login,
    Loading,
    Lobby,
}

/// <summary>
/// A server's state in the server list (STATE in serverconfig).
/// </summary>
public enum ServerState
{
    Normal = 0,
    Hot = 1,
    Maintain = 2,
}
