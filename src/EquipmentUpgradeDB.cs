/*
 * Row of the upgrade_equip table, fetched by level and star. EquipmentData compares its Exp
 * against accumulated experience to work out levels.
 */
using UnityEngine;

//table upgrade_equip
public class EquipmentUpgradeDB
{
    public int Id { get; set; }

	public int Level { get; set; }

	public int Star { get; set; }

	public int Exp { get; set; }

	public string Cost { get; set; }

	public string Cost2 { get; set; }

    public int Colour { get; set; }

	public int TranCost { get; set; }
}
