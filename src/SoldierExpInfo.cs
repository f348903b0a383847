/*
 * Soldier level row: max exp, power fields, purchase costs and a power limit.
 */
using UnityEngine;

public class SoldierExpInfo
{
    public int Diamond { get; set; }
    public int Id { get; set; }
    public int Level { get; set; }

    public int MaxExp { get; set; }
    public int PType { get; set; }
    public int Power { get; set; }
    public int BuyGold { get; set; }
    public int PowerLimit { get; set; }
}
