/// <summary>
/// The scenes SceneManager changes between; each value is the scene's name (ReturnController compares
/// LastScene with "Lobby").
/// </summary>
public static class GameScene
{
    /// <summary>
    /// Each value is the scene name itself, so renaming a scene means changing the value here too.
    /// </summary>
    public const string Login = "Login";
    public const string LanguageLoading = "LanguageLoading";
    public const string Loading = "Loading";
    public const string Lobby = "Lobby";

    public const string Instance = "Instance";
    public const string InstanceChange = "InstanceChange";
    public const string SpecialLevel = "SpecialLevel";
    public const string TribeInstance = "TribeInstance";
    public const string InstancePVP = "InstancePVP";
    public const string Arena = "Arena";
    public const string EndLess = "EndLess";
    public const string BossFight = "BossFight";
    /// <summary>
    /// Ancient and AncientBattle hold the same name, so comparing against either matches the same
    /// scene.
    /// </summary>
    public const string Ancient = "AncientBattle";
    public const string AncientBattle = "AncientBattle";

    /// <summary>
    /// These are const, so their values are compiled into calling code, and changing one means
    /// rebuilding the callers. Comparisons are case-sensitive string matches.
    /// </summary>
    public const string BattlePrepare = "BattlePrepare";
    public const string Fight = "Fight";
    public const string GoldFightPrepare = "GoldFightPrepare";
    public const string GoldFight = "GoldFight";
    public const string FriendFight = "FriendFight";
    public const string BattleSettle = "BattleSettle";

    public const string Team = "Team";
    public const string SoldierCompound = "SoldierCompound";
    public const string AdvancedMaterial = "AdvancedMaterial";
    public const string Recipe = "Recipe";
    public const string Lottery = "Lottery";
    public const string LotteryResult = "LotteryResult";
    public const string Upgrade = "Upgrade";
}
