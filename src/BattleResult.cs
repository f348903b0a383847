using System.Collections.Generic;

/// <summary>
/// What the settle screens show after a battle: the outcome, stars, scores, rewards and items,
/// the soldiers' new level and experience, the player as the server left it (SettlePlayer) and the
/// player's level, type and experience bar from before the battle (PlayerOld*), so the screens can
/// animate from old to new.
/// </summary>
public class BattleResult
{
    public SettleType Type { get; set; }

    public int BattleId { get; set; }
    public int IsWin { get; set; }
    public int BattleStar { get; set; }

    /// <summary>
    /// Star conditions greyed out on the win screen (0 none); the settlement replies do not send
    /// it.
    /// </summary>
    public int DeStar { get; set; }

    public int Score { get; set; }
    public int AddScore { get; set; }

    /// <summary>
    /// Gold for the rank reached; -1 when there is none.
    /// </summary>
    public int RankGold { get; set; }

    /// <summary>
    /// Treasure fragment won, 0 for none.
    /// </summary>
    public int TreasureID { get; set; }

    public List<CommonItem> Reward { get; set; }

    /// <summary>
    /// Items won; null when the battle gives none.
    /// </summary>
    public List<CommonItem> Item { get; set; }

    public List<BattleSettleSoldier> Soldiers { get; set; }
    public PlayerInfo SettlePlayer { get; set; }

    public int PlayerOldType { get; set; }
    public int PlayerOldLevel { get; set; }
    public float PlayerOldExpPercent { get; set; }

    /// <summary>
    /// Result of a stage battle (or of track PVP, which builds the same settlement). The player's
    /// old level is recorded first; then the settled player's type, level, experience, stamina and
    /// balances replace the player's own. MaxPower is left for the settle screen, which shows the
    /// old and new limit.
    /// </summary>
    public static BattleResult Create(SettleType type, PVESettleData data)
    {
        BattleResult result = new BattleResult();
        result.Type = type;
        result.RecordOldPlayer();

        result.BattleId = data.BattleId;
        result.IsWin = data.IsWin;
        result.BattleStar = data.Star;
        result.Score = data.Score;
        result.AddScore = data.AddScore;
        result.RankGold = data.RankGold;
        result.TreasureID = data.Fragment;

        SettleData settle = data.SettleData;
        if (settle != null)
        {
            result.Reward = settle.Reward;
            result.Item = settle.SettleItem;
            result.Soldiers = settle.Soldiers;
            result.SettlePlayer = settle.Player;
        }
        if (result.Reward == null)
        {
            result.Reward = new List<CommonItem>();
        }
        if (result.Soldiers == null)
        {
            result.Soldiers = new List<BattleSettleSoldier>();
        }

        if (result.SettlePlayer != null)
        {
            ApplySettlePlayer(result.SettlePlayer);
        }
        else
        {
            PlayerInfo info = ManagerHelper.GetGameDataManager().GetPlayerInfo();
            result.SettlePlayer = new BattleSettlePlayer(info);
        }
        return result;
    }

    /// <summary>
    /// Result of a ranked fight (boss, arena, friend fight). It changes nothing of the player;
    /// the caller adds the rank gold. SettlePlayer is therefore the current player, and no items
    /// or soldier changes come with it.
    /// </summary>
    public static BattleResult Create(SettleType type, PVPSettleData data)
    {
        BattleResult result = new BattleResult();
        result.Type = type;
        result.RecordOldPlayer();

        result.IsWin = data.IsWin;
        result.Score = data.Score;
        result.AddScore = data.AddScore;
        result.RankGold = data.RankGold;
        result.Reward = data.Reward != null ? data.Reward : new List<CommonItem>();
        result.Soldiers = new List<BattleSettleSoldier>();
        PlayerInfo info = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        result.SettlePlayer = new BattleSettlePlayer(info);
        return result;
    }

    private void RecordOldPlayer()
    {
        PlayerInfo info = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        PlayerOldType = info.Type;
        PlayerOldLevel = info.Level;
        PlayerOldExpPercent = PlayerDataManager.GetInstance().GetPlayerExpPercent();
    }

    private static void ApplySettlePlayer(PlayerInfo settled)
    {
        PlayerDataManager.GetInstance().AddPlayerExp(settled.Type, settled.Level, settled.CurExp);

        PlayerInfo info = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        info.CurPower = settled.CurPower;
        info.SpPower = settled.SpPower;
        info.Gold = settled.Gold;
        info.Diamond = settled.Diamond;
        info.ArenaCurrency = settled.ArenaCurrency;
    }
}
