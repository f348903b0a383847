using System.Collections.Generic;

/// <summary>
/// One goods entry of the arena shop: what it gives (ItemType, ItemId, ItemNum), what it costs
/// (CostType, CostNum) and whether it was bought (State); the same entry as the limited-time shop's.
/// </summary>
public class ArenaShopData : CardShopData
{
    public static ArenaShopData Create(NetArenaShopData data)
    {
        ArenaShopData _Struct = new ArenaShopData();
        _Struct.Init(data);
        return _Struct;
    }
}

/// <summary>
/// The arena shop as the client keeps it: the goods, the refresh cost (cost in costType, the next
/// one in nextCostType) and the seconds until the free refresh.
/// </summary>
public class ArenaShopDataRealy : ShopDataRealy<ArenaShopData>
{
}
