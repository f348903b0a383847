using System.Collections.Generic;

/// <summary>
/// One goods entry of the arena shop: what it gives (ItemType, ItemId, ItemNum), what it costs
/// (CostType, CostNum) and whether it was bought (State).
/// </summary>
public class ArenaShopData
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
    public static ArenaShopData Create(NetArenaShopData data)
    {
        ArenaShopData _Struct = new ArenaShopData();

        if (_Struct != null && _Struct.Init(data))
        {
            return _Struct;
        }

        return null;
    }

    public bool Init(NetArenaShopData data)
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
/// The arena shop as the client keeps it: the goods, the refresh cost (cost in costType, the next
/// one in nextCostType) and the seconds until the free refresh.
/// </summary>
public class ArenaShopDataRealy
{
    public List<ArenaShopData> goods { get; set; }
    public int cost { get; set; }
    public int costType { get; set; }
    public int nextCost { get; set; }
    public int nextCostType { get; set; }
    public int countdown { get; set; }
}
