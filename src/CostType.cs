/// <summary>
/// What a price is paid in or a reward is given as, in the numbering of ItemKindType
/// (1 ingot, 2 diamond, 3 gold, 4 soul coin, 5 soldier, 6 prop skill, 9 coupon, 13 equipment,
/// 14 arena points, 15 percent equipment).
/// </summary>
public enum CostType
{
    Ingot = 1,
    Diamond = 2,
    Gold = 3,
    SoulCoin = 4,
    Soldier = 5,
    PropSkill = 6,
    Coupon = 9,
    Equip = 13,
    JingjiCoin = 14,
    PercentEquip = 15,
}

/// <summary>
/// The two currencies a purchase check knows, in the same numbering.
/// </summary>
public enum MoneyType
{
    DIAMOND = 2,
    GOLD = 3,
}
