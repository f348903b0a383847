/*
 * Message shapes for equipment actions: the equipment record itself, selling, wearing, taking off,
 * upgrading and transferring. Each one carries the unique equipment id. Most also carry a fight
 * capacity or a gold figure.
 */
using UnityEngine;

public class NetEquipmentData
{
	public int Id { get; set; }
    /// <summary>
    /// EquipmentData uses the same pair of names and reads KeyId from ItemData.ItemId, the id it
    /// looks up in the equipment table.
    /// </summary>
    public int KeyId { get; set; }

	public int Level { get; set; }

	public int SoldierId { get; set; }
}

//---------------------------------------------
public class NetSellEquipment
{
	public int EquipmentId { get; set; }   //装备唯一ID   出售

	public int Gold { get; set; }
}

//---------------------------------------------
public class NetWearEquipment
{
	public int SoldierId { get; set; }

	public int EquipmentId { get; set; }      //装备唯一ID

	public int FightCapacity { get; set; }
}
//---------------------------------------------
public class NetPutOffEquipment
{
	public int FightCapacity { get; set; }

	public int EquipmentId { get; set; }           //装备唯一ID    脱下装备
}
//---------------------------------------------
public class NetDeleteItem
{
	public int ItemId { get; set; }

	public int ItemNum { get; set; }
}

public class NetUpgradeEquipment
{
	public int EquipmentId { get; set; }           

	public int Level { get; set; }

	public int Gold { get; set; }

	public int FightCapacity { get; set; }

	/// <summary>
	/// Each entry pairs an item id with a count.
	/// </summary>
	public System.Collections.Generic.List<NetDeleteItem> DeleteItems { get; set; }
}
//---------------------------------------------
public class NetTransferEquipment
{
	public int EquipmentId { get; set; }

	/// <summary>
	/// Level belongs to the equipment named by EquipmentId, and TargetLevel belongs to the one
	/// named by TargetId.
	/// </summary>
	public int Level { get; set; }

	public int TargetId { get; set; }

	public int TargetLevel { get; set; }

	public int Gold { get; set; }

	public int FightCapacity { get; set; }
}
