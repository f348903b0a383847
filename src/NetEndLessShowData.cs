using System.Collections.Generic;

/// <summary>
/// Reply of connector.battleHandler.getEndlessData: the season's time, the friends' ranks and the
/// player's own.
/// </summary>
public class NetEndLessShowData
{
    public int curTime { get; set; }

    public List<RankBase> friend { get; set; }

    public RankBase myEndless { get; set; }
}

/// <summary>
/// The endless mode view built from NetEndLessShowData.
/// </summary>
public class EndLessShow
{
    public int curTime { get; set; }

    public List<RankBase> friend { get; set; }

    public RankBase myEndless { get; set; }
}
