/// <summary>
/// Kinds of items as the server numbers them in rewards, drops and the bag (CommonItem.Type,
/// reward ItemType, ItemData.Type). Every enum in this file uses that one numbering:
/// 2 diamond, 3 gold, 4 soul coin, 5 soldier, 6 prop skill (battle item), 7 material,
/// 8 fragment, 10..12 experience, 13 equipment, 14 arena points (horn), 15 percent equipment,
/// 16 knight coin, 17 stone.
/// </summary>
public enum ItemKindType
{
    Diamond = 2,
    Gold = 3,
    Solider = 5,
    BattleItem = 6,
    Material = 7,
    Fragment = 8,
    Equipment = 13,
}

/// <summary>
/// Item kinds of the bag (ItemData.Type) that the code tells apart by name.
/// </summary>
public enum ItemType
{
    Equipment = 13,
}

/// <summary>
/// Drop kinds of the stage drop table (CopiesItem.GdsType) that enter the settle draw.
/// </summary>
public enum PlayerItemType
{
    PIT_CURRENCY = 3,
    PIT_MATERIAL = 7,
    PIT_EXP_USER = 10,
    PIT_EXP_ARMS = 11,
    PIT_EXP_BARON = 12,
    PIT_STONE = 17,
}

/// <summary>
/// Reward kinds a PVP, boss, endless or ancient settlement shows.
/// </summary>
public enum RewardItemType
{
    Gold = 3,
    Horn = 14,
    KNightSpCoin = 16,
}
