/*
 * Equipment operations for the client: wearing, removing and upgrading pieces, and transferring
 * levels between two pieces. Each Send method posts the player GUID plus its arguments to a
 * connector.itemHandler route. The matching response handler parses the reply and, only when
 * errcode is -1, updates the cached item, its wearer, gold and fight capacity in the game data
 * manager. Every response handler passes errcode to EventHelper.OnRespone, so listeners also hear
 * about failures.
 */
using System.Collections.Generic;
using GCGame.Table;
using SimpleJson;
using LuaInterface;
using LuaFramework;
public class EquipmentDataReq
{
	public EquipmentDataReq()
	{
	}

	private static readonly string KEY_GUID = "GUID";
	private static readonly string KEY_SOLDIERID = "SOLDIERID";
	private static readonly string KEY_EQUIPMENTID = "EQUIPMENTID";
	private static readonly string KEY_EQUIPMENTTARGETID="EQUIPMENTTARGETID";

//穿戴装备部分
	public static void SendRequestPutOnEquipment(int soldierId, int equipmentId)
	{
		JsonObject jsonObj = new JsonObject();
		
		jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
		jsonObj[KEY_SOLDIERID] = soldierId;
		jsonObj[KEY_EQUIPMENTID] = equipmentId;
		ManagerHelper.GetNetManager().SendMessage("connector.itemHandler.putOn", jsonObj);
	}
	public static void OnResponePutOnEquipment(NetEventBase ev)
	{
		// The event is built first so ids can be attached along the way; on an error reply it is
		// dispatched with nothing attached.
		EventCustom e = new EventCustom("connector.itemHandler.putOn");
		
		CommonResult<NetWearEquipment> netdata = NetCommonTools.AnalysisData<NetWearEquipment>(ev.eventValue);
		if (netdata.errcode == -1)
		{
			ItemData data = ManagerHelper.GetGameDataManager().GetItemData(netdata.data.EquipmentId);
			if (data != null)
			{
				PlayerSoldier soldier = null;
				// A piece already worn (SoldierId not -1) is first taken off its current wearer,
				// using the slot for its part. When the target is that same soldier, the slot is
				// emptied before the piece is put back on.
				if (data.SoldierId != -1)
				{
					soldier = ManagerHelper.GetGameDataManager().GetPlayerSoldier(data.SoldierId);
					if (soldier != null)
					{
						// Parts comes from the equipment table row for ItemId, so the slot depends
						// on the equipment type, not on the item instance.
						soldier.PutOffEquipment(ManagerHelper.GetDBDataManager().GetEquipmentData(data.ItemId).Parts);
					}
				}
				soldier = ManagerHelper.GetGameDataManager().GetPlayerSoldier(netdata.data.SoldierId);
				if (soldier != null)
				{
					// The cached item must be an EquipmentData, or the cast throws. A result other
					// than -1 is the piece displaced from that slot, which is reported as
					// OffEquipmentId.
					int ptId = soldier.PutOnEquipment((EquipmentData)data);
					if (ptId != -1)
					{
						e.SetInt("OffEquipmentId", ptId);
					}
				}
				// Ownership follows the reply even if the target soldier is not cached.
				data.SoldierId = netdata.data.SoldierId;
			}
			// Set even when the item is not in the local cache.
			e.SetInt("EquipmentId", netdata.data.EquipmentId);
			ManagerHelper.GetGameDataManager().GetPlayerInfo().FightCapacity = netdata.data.FightCapacity;
		}
		EventHelper.OnRespone(e, netdata.errcode);
	}
	
//卸载装备部分
	public static void SendRequestPutOffEquipment(int soldierId, int equipmentId)
	{
		JsonObject jsonObj = new JsonObject();
		
		jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
		jsonObj[KEY_EQUIPMENTID] = equipmentId;
		ManagerHelper.GetNetManager().SendMessage("connector.itemHandler.putOff", jsonObj);
	}
	public static void OnResponePutOffEquipment(NetEventBase ev)
	{
		EventCustom e = new EventCustom("connector.itemHandler.putOff");
		
		CommonResult<NetPutOffEquipment> netdata = NetCommonTools.AnalysisData<NetPutOffEquipment>(ev.eventValue);
		if (netdata.errcode == -1)
		{
			ItemData data = ManagerHelper.GetGameDataManager().GetItemData(netdata.data.EquipmentId);
			if (data != null)
			{
				PlayerSoldier soldier = ManagerHelper.GetGameDataManager().GetPlayerSoldier(data.SoldierId);
				if (soldier != null)
				{
					// The returned id, when not -1, is published as EquipmentId here, whereas the
					// put-on handler uses OffEquipmentId.
					int ptId = soldier.PutOffEquipment(ManagerHelper.GetDBDataManager().GetEquipmentData(data.ItemId).Parts);
					if (ptId != -1)
					{
						e.SetInt("EquipmentId", ptId);
					}
				}
				// -1 is the value the other handlers read as not worn; it is set even if no wearer
				// was found.
				data.SoldierId = -1;
			}
			ManagerHelper.GetGameDataManager().GetPlayerInfo().FightCapacity = netdata.data.FightCapacity;
		}
		EventHelper.OnRespone(e, netdata.errcode);
	}
//升级装备
	public static void SendRequestUpgradeEquipment(int equipmentId)
	{
		JsonObject jsonObj = new JsonObject();
		
		jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
		jsonObj[KEY_EQUIPMENTID] = equipmentId;
		ManagerHelper.GetNetManager().SendMessage("connector.itemHandler.upgrade", jsonObj);
	}
	public static void OnResponeUpgradeEquipment(NetEventBase ev)
	{
		CommonResult<NetUpgradeEquipment> netdata = NetCommonTools.AnalysisData<NetUpgradeEquipment>(ev.eventValue);
		if (netdata.errcode == -1)
		{
			ItemData item = ManagerHelper.GetGameDataManager().GetItemData(netdata.data.EquipmentId);
			if (item != null)
			{
				item.Level = netdata.data.Level;
				// A worn piece's new level changes its wearer's bonuses, so the wearer
				// recalculates them.
				if (item.SoldierId != -1)
				{
					PlayerSoldier soldier = ManagerHelper.GetGameDataManager().GetPlayerSoldier(item.SoldierId);
					if (soldier != null)
					{
						soldier.CalculateAddition();
					}
				}

				PlayerInfo player = ManagerHelper.GetGameDataManager().GetPlayerInfo();
				if (player != null)
				{
					player.Gold = netdata.data.Gold;
				}
				List<NetDeleteItem> deletes = netdata.data.DeleteItems;
				// Consumed materials: a stack larger than the used amount is reduced, otherwise
				// the item is removed. E.g. Num 5 with ItemNum 3 leaves 2; Num 3 with ItemNum 3
				// removes the item.
				for (int i = 0; i < deletes.Count; i++)
				{
					ItemData delItem = ManagerHelper.GetGameDataManager().GetItemData(deletes[i].ItemId);
					if (delItem != null)
					{
						if (delItem.Num > deletes[i].ItemNum)
						{
							delItem.Num -= deletes[i].ItemNum;
						}
						else
						{
							ManagerHelper.GetGameDataManager().RemoveItemData(delItem);
						}
					}
				}

			}

			ManagerHelper.GetGameDataManager().GetPlayerInfo().FightCapacity = netdata.data.FightCapacity;
		}
		EventHelper.OnRespone("connector.itemHandler.upgrade", netdata.errcode);
	}

	public static void SendRequestTransferEquipment(int equipmentId, int equipmentTargetId)
	{
		JsonObject jsonObj = new JsonObject();
		
		jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
		jsonObj[KEY_EQUIPMENTID] = equipmentId;
		jsonObj[KEY_EQUIPMENTTARGETID] = equipmentTargetId;
		ManagerHelper.GetNetManager().SendMessage("connector.itemHandler.transfer", jsonObj);
	}

	public static void OnResponeTransferEquipment(NetEventBase ev)
	{
		CommonResult<NetTransferEquipment> netdata = NetCommonTools.AnalysisData<NetTransferEquipment>(ev.eventValue);
		if (netdata.errcode == -1)
		{
			ItemData item = ManagerHelper.GetGameDataManager().GetItemData(netdata.data.EquipmentId);
			if (item != null)
			{
				item.Level = netdata.data.Level;
				if (item.SoldierId != -1)
				{
					PlayerSoldier soldier = ManagerHelper.GetGameDataManager().GetPlayerSoldier(item.SoldierId);
					if (soldier != null)
					{
						soldier.CalculateAddition();
					}
				}
			}

			// Source and target are looked up and null-checked separately, so a missing source
			// does not skip the target's level and wearer update.
			item = ManagerHelper.GetGameDataManager().GetItemData(netdata.data.TargetId);
			if (item != null)
			{
				item.Level = netdata.data.TargetLevel;
				if (item.SoldierId != -1)
				{
					PlayerSoldier soldier = ManagerHelper.GetGameDataManager().GetPlayerSoldier(item.SoldierId);
					if (soldier != null)
					{
						soldier.CalculateAddition();
					}
				}
			}

			PlayerInfo player = ManagerHelper.GetGameDataManager().GetPlayerInfo();
			if (player != null)
			{
				player.Gold = netdata.data.Gold;
			}

			ManagerHelper.GetGameDataManager().GetPlayerInfo().FightCapacity = netdata.data.FightCapacity;
		}
		EventHelper.OnRespone("connector.itemHandler.transfer", netdata.errcode);
	}

}
