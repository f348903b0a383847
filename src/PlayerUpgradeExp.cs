/// <summary>
/// The player's level row. It is the "roleexp" row (SoldierExpInfo) of that level: MaxExp to
/// reach the next level, and the Diamond, Power and PowerLimit that the level gives.
/// </summary>
public class PlayerUpgradeExp : SoldierExpInfo
{
    /// <summary>
    /// Copies a "roleexp" row; null gives null.
    /// </summary>
    public static PlayerUpgradeExp Create(SoldierExpInfo info)
    {
        if (info == null)
        {
            return null;
        }
        PlayerUpgradeExp data = new PlayerUpgradeExp();
        data.Diamond = info.Diamond;
        data.Id = info.Id;
        data.Level = info.Level;
        data.MaxExp = info.MaxExp;
        data.PType = info.PType;
        data.Power = info.Power;
        data.BuyGold = info.BuyGold;
        data.PowerLimit = info.PowerLimit;
        return data;
    }
}
