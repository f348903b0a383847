using System.Collections.Generic;

/// <summary>
/// One good of the arena shop as the server sends it: the same fields as the limited-time shop's.
/// </summary>
public class NetArenaShopData : NetCardShopData
{
}

/// <summary>
/// Reply of connector.shopHandler.getArenaShopData: the goods, the refresh cost (now and next) and
/// the seconds until the shop changes.
/// </summary>
public class NetArenaShopDataNew
{
    public List<NetArenaShopData> goods { get; set; }

    public int cost { get; set; }

    public int costType { get; set; }

    public int nextCost { get; set; }

    public int nextCostType { get; set; }

    public int countdown { get; set; }
}
