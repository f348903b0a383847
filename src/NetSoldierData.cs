/// <summary>
/// Reply of connector.soldierHandler.addSoldierExp: the soldier's new experience, level and evolve
/// count.
/// </summary>
public class NetUpdataSodlierExpData
{
    public int Exp { get; set; }

    public int Level { get; set; }

    public int Evolve { get; set; }
}

/// <summary>
/// Reply of connector.soldierHandler.upSoldierStar: the soldier raised and its new star.
/// </summary>
public class NetSoldierEvolveData
{
    public int Id { get; set; }

    public int Star { get; set; }
}
