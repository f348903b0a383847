/*
 * Soldier evolve table row: attribute bonus, items and count, gold cost, evolve level, soldier id
 * and star.
 */
using UnityEngine;
using SimpleJSON;

public class SoldierEvolveDB
{
    public double AttrAdd { get; set; }

    public string DevoItems { get; set; }
    public int DevoNum { get; set; }
    public int Id { get; set; }
    public int EvolveLevel { get; set; }

    public int EvolveGold { get; set; }
    public int SId { get; set; }

    public int Star { get; set; }
}
