using System.Collections.Generic;

/// <summary>
/// One good of the limited-time (card material) shop as the server sends it.
/// </summary>
public class NetCardShopData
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
/// Reply of the limited-time shop: the goods, the refresh cost (now and next), the countdown, the
/// discount and the player's diamond and gold balances.
/// </summary>
public class NetCardShopDataNew
{
    public List<NetCardShopData> Goods { get; set; }

    public int Cost { get; set; }

    public int CostType { get; set; }

    public int NextCost { get; set; }

    public int NextCostType { get; set; }

    public int Countdown { get; set; }

    public int Diamond { get; set; }

    public int Gold { get; set; }

    public float Discount { get; set; }
}

/// <summary>
/// Reply of connector.shopHandler.buyLimitTimeShop: the good bought, its items and the new balances.
/// </summary>
public class NetCardBuy
{
    public int Id { get; set; }

    public List<CommonItem> Goods { get; set; }

    public int Diamond { get; set; }

    public int Gold { get; set; }
}
