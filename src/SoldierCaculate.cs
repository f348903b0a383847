using System.Collections.Generic;

/// <summary>
/// Soldier formulas the screens share: sell price, experience needed per level, applying a
/// battle's experience and previewing a breakthrough.
/// </summary>
public static class SoldierCaculate
{
    /// <summary>
    /// Result of a breakthrough preview: the soldier as it will be and the gold it costs.
    /// </summary>
    public class CompoundResult
    {
        public PlayerSoldier result;
        public int cost;
    }

    /// <summary>
    /// Gold a soldier of this level and star sells for (table "soldierprice").
    /// </summary>
    public static int CaculatePrice(int level, int star)
    {
        return ManagerHelper.GetDBDataManager().CaculateSoldierPrice(level, star);
    }

    /// <summary>
    /// Experience a soldier of this star needs to leave this level; the same value as
    /// PlayerSoldier.maxExp.
    /// </summary>
    public static int GetMaxExp(int star, int level)
    {
        return SQLiteDataManager.GetInstance().GetSoldierUpgradeData(star, level).Exp;
    }

    /// <summary>
    /// Applies the level and experience the server gives a soldier after a battle. The values are
    /// the server's, so they replace the soldier's own; a level change rebuilds its stats.
    /// </summary>
    public static void AddPlayerSoldierExp(PlayerSoldier soldier, int level, int exp)
    {
        bool levelChanged = soldier.lv != level;
        soldier.lv = level;
        soldier.curExp = exp;
        if (levelChanged)
        {
            soldier.UpdateAttribute();
        }
    }

    /// <summary>
    /// Previews a breakthrough of soldier with the given materials: a copy of the soldier one
    /// evolve step further, whose level cap is 5 higher (five levels per evolve step, as
    /// PlayerSoldier counts them), with its stats rebuilt. The soldier itself is not changed. The
    /// cost is the gold of the soldier's current evolve row.
    /// </summary>
    public static CompoundResult CompoundSoldier(PlayerSoldier soldier,
        List<PlayerSoldier> materials)
    {
        CompoundResult compound = new CompoundResult();
        PlayerSoldier result = (PlayerSoldier)soldier.Clone();
        result.evolve = soldier.evolve + 1;
        result.maxLv = soldier.maxLv + 5;
        result.UpdateAttribute();

        compound.result = result;
        compound.cost = soldier.GetEvolveData().EvolveGold;
        return compound;
    }
}
