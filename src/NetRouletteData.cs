/*
 * Roulette network data. RouletteData.Init turns each id in Items into a table row and keeps
 * GetItems as given.
 */
using System.Collections.Generic;

public class NetRouletteData
{
    public int OpenTime { get; set; }

    public List<int> Items { get; set; }

    public List<int> GetItems { get; set; }
}

public class NetTurnRouletteData
{
    public int ItemId { get; set; }

    public int Diamond { get; set; }

    public List<CommonItem> Items { get; set; }
}
