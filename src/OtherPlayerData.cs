using System.Collections.Generic;

/// <summary>
/// The opponent of the current PVP battle: his info and his soldiers built from the entry reply.
/// </summary>
public class OtherPlayerData
{
    public OtherInfo Info { get; set; }
    public List<PlayerSoldier> SoldierList { get; set; }

    /// <summary>
    /// Soldiers for which PlayerSoldier.Create returns null are left out.
    /// </summary>
    public static OtherPlayerData Create(PVPFightData data)
    {
        OtherPlayerData obj = new OtherPlayerData();
        obj.Info = data.enemyInfo;
        obj.SoldierList = new List<PlayerSoldier>();
        if (data.enemyS != null)
        {
            for (int i = 0; i < data.enemyS.Count; i++)
            {
                PlayerSoldier soldier = PlayerSoldier.Create(data.enemyS[i]);
                if (soldier != null)
                {
                    obj.SoldierList.Add(soldier);
                }
            }
        }
        return obj;
    }
}
