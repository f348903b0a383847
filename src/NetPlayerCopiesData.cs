using System.Collections.Generic;

/// <summary>
/// Reply of connector.battleHandler.getCopiesData: opened chapters, special copies and stars.
/// </summary>
public class NetPlayerCopiesData
{
    public List<int> chapter { get; set; }

    public List<SpecialInfoData> specialInfo { get; set; }

    public List<NormalCopiesData> star { get; set; }
}

/// <summary>
/// Reply of connector.battleHandler.resetBattleCount.
/// </summary>
public class NetResetBattleData
{
    public int CopiesId { get; set; }

    public int BattleCount { get; set; }

    public int ResetCount { get; set; }

    public int Diamond { get; set; }
}
