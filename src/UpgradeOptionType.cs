/// <summary>
/// The technology options; the value is also the option's type in the upgrade and upgrade cost
/// tables (for example 7 is the soldier attack upgrade).
/// </summary>
public enum UpgradeOptionType
{
    FoodSpeed = 1,
    FoodMax = 2,
    SkillAtk = 3,
    CityHp = 4,
    FoodObtain = 5,
    SkillCD = 6,
    SoldierAtk = 7,
    SoldierHp = 8,
}
