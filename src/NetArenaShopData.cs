using System.Collections.Generic;

/// <summary>
/// One good of the arena shop as the server sends it.
/// </summary>
public class NetArenaShopData
{
    public int Id { get; set; }

    public int ItemType { get; set; }

    public int ItemId { get; set; }

    public int ItemNum { get; set; }

    public int CostType { get; set; }

    public int CostNum { get; set; }

    public int State { get; set; }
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
