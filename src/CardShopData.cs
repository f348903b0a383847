using System.Collections.Generic;

/// <summary>
/// One goods entry of the limited-time (card material) shop: what it gives, what it costs and
/// whether it was bought (State 1 once bought).
/// </summary>
public class CardShopData
{
    public int Id { get; set; }
    public int ItemType { get; set; }
    public int ItemId { get; set; }
    public int ItemNum { get; set; }
    public int CostType { get; set; }
    public int CostNum { get; set; }
    public int State { get; set; }

    /// <summary>
    /// Init always returns true, so Create never returns null.
    /// </summary>
    public static CardShopData Create(NetCardShopData data)
    {
        CardShopData _Struct = new CardShopData();

        if (_Struct != null && _Struct.Init(data))
        {
            return _Struct;
        }

        return null;
    }

    public bool Init(NetCardShopData data)
    {
        Id = data.Id;
        ItemType = data.ItemType;
        ItemId = data.ItemId;
        ItemNum = data.ItemNum;
        CostType = data.CostType;
        CostNum = data.CostNum;
        State = data.State;

        return true;
    }
}

/// <summary>
/// A shop as the client keeps it: the goods, the refresh cost now and next and the seconds until
/// it changes.
/// </summary>
public class ShopDataRealy<T>
{
    public List<T> goods { get; set; }
    public int cost { get; set; }
    public int costType { get; set; }
    public int nextCost { get; set; }
    public int nextCostType { get; set; }
    public int countdown { get; set; }
}

/// <summary>
/// The limited-time shop as the client keeps it, with the discount and the balances sent with it.
/// </summary>
public class CardShopDataRealy : ShopDataRealy<CardShopData>
{
    public int diamond { get; set; }
    public int gold { get; set; }
    public float discount { get; set; }
}
