/*
 * Keeps the client's copy of server-supplied game state: player info, item and equipment bags,
 * owned and opponent soldiers, shop stock, mail, copies, PVP battle data and login rewards. Most
 * sections are a private field or list with getters and setters that hand out the live object, so
 * callers share and can change the stored data directly. Equipment is not stored separately but
 * filtered out of the item list on each read. Soldier removal and evolution also update the items
 * bound to a soldier and the player's team lists. The guide and timing helpers only forward to
 * other singleton managers.
 */
using System;
using System.Collections.Generic;
using LuaFramework.Proto;

namespace LuaFramework.Manager
{
  // 主要存储通过服务器交互的数据
  public class GameDataManager : View
  {
    /// <summary>
    /// Must be set before EvolvePlayerSoldier, GetOpponentData or GetCardShopTimeC run, since they
    /// read it without a null check.
    /// </summary>
    private PlayerInfo m_PlayerInfo;
    /// <summary>
    /// Packed "id=count" pairs separated by ';', read by GetSoldierLvBagNum.
    /// </summary>
    public string buySoldierLvBagC;
    public PlayerInfo GetPlayerInfo()
    {
      return m_PlayerInfo;
    }

    public void SetPlayerInfo(PlayerInfo playerInfo)
    {
      m_PlayerInfo = playerInfo;
    }

    /// <summary>
    /// Scans the pairs in buySoldierLvBagC for the first whose key equals id. For "3=2;5=1;" and id
    /// 5 it returns 1. Empty segments, such as the one after a trailing ';', are skipped. A null or
    /// empty string, or an id not present, gives 0, and a non-numeric part makes int.Parse throw.
    /// </summary>
    public int GetSoldierLvBagNum(int id)
    {
      if(string.IsNullOrEmpty(buySoldierLvBagC))
      {
        return 0;
      }

      string[] numStr = buySoldierLvBagC.Split(';');
      for(int i = 0; i < numStr.Length; i++)
      {
        if(string.IsNullOrEmpty(numStr[i]))
        {
          continue;
        }

        string[] numValue = numStr[i].Split('=');
        if(int.Parse(numValue[0]) == id)
        {
          return int.Parse(numValue[1]);
        }
      }

      return 0;
    }

    #region EquipmentData
    /// <summary>
    /// Reused buffer behind equipmentItemList, so every read empties and refills the same list
    /// instance.
    /// </summary>
    private List<EquipmentData> _equipmentList = new List<EquipmentData>();
    /// <summary>
    /// Rebuilt from _itemList on each access, keeping only entries whose Type is ItemType.Equipment
    /// and casting them to EquipmentData. A list returned earlier is overwritten by the next call.
    /// </summary>
    private List<EquipmentData> equipmentItemList
    {
      get
      {
        _equipmentList.Clear();
        for(int i = 0; i < _itemList.Count; i++)
        {
          if(_itemList[i].Type == (int)ItemType.Equipment)
          {
            _equipmentList.Add((EquipmentData)_itemList[i]);
          }
        }
        return _equipmentList;
      }
    }

    public List<EquipmentData> GetEquipmentList()
    {
      return equipmentItemList;
    }

    /// <summary>
    /// Looks the id up in the shared item list; a missing id gives null, and an item that is not an
    /// EquipmentData makes the cast throw InvalidCastException.
    /// </summary>
    public EquipmentData GetEquipmentData(int id)
    {
      return (EquipmentData)GetItemData(id);
    }

    public void AddEquipmentData(ItemData data)
    {
      AddItemData(data);
    }

    public void RemoveEquipmentData(ItemData data)
    {
      RemoveItemData(data);
    }

    public void RemoveEquipmentData(int id)
    {
      RemoveItemData(id);
    }
    #endregion

    #region	ItemData
    /// <summary>
    /// Single store for all bag items; the equipment methods above read and write this list.
    /// </summary>
    private List<ItemData> _itemList = new List<ItemData>();
    public List<ItemData> GetItemList()
    {
      return _itemList;
    }

    public ItemData GetItemData(int id)
    {
      return _itemList.Find(data => data.Id == id);
    }

    public ItemData GetItemDataByKeyId(int keyId)
    {
      return _itemList.Find(data => data.ItemId == keyId);
    }

    public void AddItemData(ItemData data)
    {
      _itemList.Add(data);
    }

    public void RemoveItemData(ItemData data)
    {
      _itemList.Remove(data);
    }

    /// <summary>
    /// Removes only the first entry with this id.
    /// </summary>
    public void RemoveItemData(int id)
    {
      for(int i = 0; i < _itemList.Count; i++)
      {
        if(_itemList[i].Id == id)
        {
          _itemList.RemoveAt(i);
          break;
        }
      }
    }

    /// <summary>
    /// Changes an existing item's Num by num, which may be negative. The item is taken out and
    /// appended again only while Num stays above zero, so it moves to the end of the list and drops
    /// out at zero or below. An id not in the list changes nothing.
    /// </summary>
    public void AddItemById(int id, int num)
    {
      ItemData tempData = null;
      for(int i = 0; i < _itemList.Count; i++)
      {
        if(_itemList[i].Id == id)
        {
          tempData = _itemList[i];
          _itemList.Remove(_itemList[i]);
        }
      }
      if(tempData != null)
      {
        tempData.Num += num;
        if(tempData.Num > 0)
        {
          _itemList.Add(tempData);
        }
      }
    }

    public void ClearItemData()
    {
      _itemList.Clear();
    }
    #endregion

    #region OtherInfo
    private OtherInfo m_OpponentInfo;
    public OtherInfo GetOpponentInfo()
    {
      return m_OpponentInfo;
    }

    public void SetOpponentInfo(OtherInfo opponentInfo)
    {
      m_OpponentInfo = opponentInfo;
    }
    #endregion

    #region OpponentSoldierData
    private List<PlayerSoldier> m_OpponentSoldierList = new List<PlayerSoldier>();
    public List<PlayerSoldier> GetOpponentSoldierList()
    {
      return m_OpponentSoldierList;
    }

    public void SetOpponentSoldierList(List<PlayerSoldier> opponentSoldierList)
    {
      m_OpponentSoldierList = opponentSoldierList;
    }
    #endregion

    #region AncientSoldierData
    /// <summary>
    /// Ids filled through AddAncientSoldier.
    /// </summary>
    private List<int> m_AncientSoldierList = new List<int>();
    /// <summary>
    /// Ids that UpdateSoldierState marks; empty until GetAncientSoldierList or
    /// SetAncientSoldierListLimit assigns a list.
    /// </summary>
    private List<int> m_AncientSoldierListLimit = new List<int>();
    public List<int> GetAncientSoldierList()
    {
      // Makes the limit list the same instance as the ancient list, so later AddAncientSoldier and
      // ClearAncientSoldier calls also change what UpdateSoldierState sees.
      SetAncientSoldierListLimit(m_AncientSoldierList);
      return m_AncientSoldierList;
    }

    public List<int> SetAncientSoldierListLimit(List<int> data)
    {
      m_AncientSoldierListLimit = data;
      return m_AncientSoldierListLimit;
    }

    /// <summary>
    /// Sets deathTag to notMeet on every owned soldier whose id appears in the limit list, and
    /// leaves others untouched. Call ReSetSoldierState first when a clean state is needed, since
    /// earlier marks are never cleared here.
    /// </summary>
    public void UpdateSoldierState()
    {
      for(int i = 0; i < m_PlayerSoldierList.Count; i++)
      {
        for(int j = 0; j < m_AncientSoldierListLimit.Count; j++)
        {
          if(m_AncientSoldierListLimit[j] == m_PlayerSoldierList[i].id)
          {
            m_PlayerSoldierList[i].deathTag = MeetType.MeetResult.notMeet;
          }
        }
      }
    }

    public void ReSetSoldierState()
    {
      for(int i = 0; i < m_PlayerSoldierList.Count; i++)
      {
        m_PlayerSoldierList[i].deathTag = MeetType.MeetResult.isMeet;
      }
    }

    public void AddAncientSoldier(int data)
    {
      m_AncientSoldierList.Add(data);
    }

    public void ClearAncientSoldier()
    {
      m_AncientSoldierList.Clear();
    }
    #endregion

    #region	PlayerSoldier
    private List<PlayerSoldier> m_PlayerSoldierList = new List<PlayerSoldier>();
    public List<PlayerSoldier> GetPlayerSoldierList()
    {
      return m_PlayerSoldierList;
    }

    public PlayerSoldier GetPlayerSoldier(int id)
    {
      return m_PlayerSoldierList.Find(data => data.id == id);
    }

    public void AddPlayerSoldier(PlayerSoldier data)
    {
      m_PlayerSoldierList.Add(data);
    }

    /// <summary>
    /// Also sets SoldierId to -1 on every item bound to this soldier, so no item stays linked to a
    /// soldier that is gone.
    /// </summary>
    public void RemovePlayerSoldier(PlayerSoldier data)
    {
      m_PlayerSoldierList.Remove(data);
      for(int i = 0; i < _itemList.Count; i++)
      {
        if(_itemList[i].SoldierId == data.id)
        {
          _itemList[i].SoldierId = -1;
        }
      }
    }

    /// <summary>
    /// Removes the first soldier with this id through the overload above, so its items are unbound
    /// as well.
    /// </summary>
    public void RemovePlayerSoldier(int id)
    {
      for(int i = 0; i < m_PlayerSoldierList.Count; i++)
      {
        if(m_PlayerSoldierList[i].id == id)
        {
          RemovePlayerSoldier(m_PlayerSoldierList[i]);
          break;
        }
      }
    }

    /// <summary>
    /// Replaces the soldier with id backId in place, keeping its list position; nothing happens if
    /// the id is absent.
    /// </summary>
    public void EvolveRefreshValue(int backId, PlayerSoldier soldier)
    {
      for(int i = 0; i < m_PlayerSoldierList.Count; i++)
      {
        if(m_PlayerSoldierList[i].id == backId)
        {
          m_PlayerSoldierList[i] = soldier;
          return;
        }
      }
    }

    /// <summary>
    /// Appends the new soldier first. If the old one is owned, its items are moved to the new id
    /// before RemovePlayerSoldier runs; in the reverse order that removal would unbind them to -1.
    /// Team lists A and B are then updated in the same slot whether or not the old soldier was
    /// found.
    /// </summary>
    public void EvolvePlayerSoldier(PlayerSoldier newSoldier, PlayerSoldier oldData)
    {
      AddPlayerSoldier(newSoldier);
      for(int i = 0; i < m_PlayerSoldierList.Count; i++)
      {
        if(m_PlayerSoldierList[i].id == oldData.id)
        {
          for(int j = 0; j < _itemList.Count; j++)
          {
            if(_itemList[j].SoldierId == oldData.id)
            {
              _itemList[j].SoldierId = newSoldier.id;
            }
          }

          RemovePlayerSoldier(oldData);
          break;
        }
      }

      if(m_PlayerInfo.ATeamList.Contains(oldData.id))
      {
        // Only the first occurrence of the old id is replaced, keeping the team order.
        m_PlayerInfo.ATeamList[m_PlayerInfo.ATeamList.IndexOf(oldData.id)] = newSoldier.id;
      }

      if(m_PlayerInfo.BTeamList.Contains(oldData.id))
      {
        m_PlayerInfo.BTeamList[m_PlayerInfo.BTeamList.IndexOf(oldData.id)] = newSoldier.id;
      }
    }

    public void ClearPlayerSoldier()
    {
      m_PlayerSoldierList.Clear();
    }
    #endregion

    #region LotteryData
    private LotteryTimeData m_LotteryData;
    public LotteryTimeData GetLotteryTimeData()
    {
      return m_LotteryData;
    }

    public void SetLotteryTimeData(LotteryTimeData lotteryData)
    {
      m_LotteryData = lotteryData;
    }
    #endregion

    #region  RouletteData
    private RouletteData m_RouletteData;
    public RouletteData GetRouletteData()
    {
      return m_RouletteData;
    }

    public void SetRouletteData(RouletteData data)
    {
      m_RouletteData = data;
    }
    #endregion

    #region ArenaShopData
    private List<ArenaShopData> m_ArenaShopList = new List<ArenaShopData>();
    public List<ArenaShopData> GetArenaShopList()
    {
      return m_ArenaShopList;
    }

    /// <summary>
    /// Rebuilds the shop list from data.goods and copies the cost and countdown fields into the
    /// local snapshot.
    /// </summary>
    public void SetArenaShop(NetArenaShopDataNew data)
    {
      ClearArenaShop();
      for(int i = 0; i < data.goods.Count; i++)
      {
        ArenaShopData shopData = ArenaShopData.Create(data.goods[i]);
        m_ArenaShopList.Add(shopData);
      }
      // The snapshot holds the same list instance, so a later ClearArenaShop also empties its
      // goods.
      m_ArenaShopData.goods = m_ArenaShopList;
      m_ArenaShopData.cost = data.cost;
      m_ArenaShopData.costType = data.costType;
      m_ArenaShopData.nextCost = data.nextCost;
      m_ArenaShopData.nextCostType = data.nextCostType;
      m_ArenaShopData.countdown = data.countdown;
    }

    private ArenaShopDataRealy m_ArenaShopData = new ArenaShopDataRealy();
    public ArenaShopDataRealy GetArenaShopLocal()
    {
      return m_ArenaShopData;
    }

    public ArenaShopData GetArenaShop(int id)
    {
      return m_ArenaShopList.Find(data => data.Id == id);
    }

    public void ClearArenaShop()
    {
      m_ArenaShopList.Clear();
    }
    #endregion
    private ArenaItemBuy arenaItemData;

    public ArenaItemBuy GetArenaItemData()
    {
      return arenaItemData;
    }

    public void SetArenaItemData(ArenaItemBuy netArenaData)
    {
      arenaItemData = netArenaData;
    }

    #region CardShopData
    private List<CardShopData> m_CardShopList = new List<CardShopData>();
    public List<CardShopData> GetCardShopList()
    {
      return m_CardShopList;
    }

    /// <summary>
    /// Sets State to 1 on the first good with this id only.
    /// </summary>
    public void ChangeCardShopList(int id)
    {
      for(int i=0;i<m_CardShopList.Count;i++)
      {
        if(m_CardShopList[i].Id == id)
        {
          m_CardShopList[i].State = 1;
          return;
        }
      }
    }

    public void SetCardShop(NetCardShopDataNew data)
    {
      ClearCardShop();
      for(int i = 0; i < data.Goods.Count; i++)
      {
        CardShopData shopData = CardShopData.Create(data.Goods[i]);
        m_CardShopList.Add(shopData);
      }
      // Shares the list instance, as in the arena shop above.
      m_CardShopData.goods = m_CardShopList;
      m_CardShopData.cost = data.Cost;
      m_CardShopData.costType = data.CostType;
      m_CardShopData.nextCost = data.NextCost;
      m_CardShopData.nextCostType = data.NextCostType;
      m_CardShopData.countdown = data.Countdown;
      m_CardShopData.diamond = data.Diamond;
      m_CardShopData.gold = data.Gold;
      // The server's Discount value is narrowed to float.
      m_CardShopData.discount = (float)data.Discount;
    }

    private CardShopDataRealy m_CardShopData = new CardShopDataRealy();
    public CardShopDataRealy GetCardShopLocal()
    {
      return m_CardShopData;
    }

    public CardShopData GetCardShop(int id)
    {
      return m_CardShopList.Find(data => data.Id == id);
    }

    public void ClearCardShop()
    {
      m_CardShopList.Clear();
    }
    #endregion
    private CardItemBuy CardItemData;

    public CardItemBuy GetCardItemData()
    {
      return CardItemData;
    }

    public void SetCardItemData(CardItemBuy netCardData)
    {
      CardItemData = netCardData;
    }

    #region MailData
    private List<MailData> m_MailDataList = new List<MailData>();
    public List<MailData> GetMailDataList()
    {
      return m_MailDataList;
    }

    public MailData GetMailData(int id)
    {
      return m_MailDataList.Find(data => data.Id == id);
    }

    public void AddMailData(MailData data)
    {
      m_MailDataList.Add(data);
    }

    public void RemoveMailData(MailData data)
    {
      m_MailDataList.Remove(data);
    }

    public void RemoveMailData(int id)
    {
      for(int i = 0; i < m_MailDataList.Count; i++)
      {
        if(m_MailDataList[i].Id == id)
        {
          m_MailDataList.RemoveAt(i);
        }
      }
    }

    public void ClearMailData()
    {
      m_MailDataList.Clear();
    }
    #endregion

    #region  GoldCopies
    private GoldCopiesData m_GoldCopiesData;
    public GoldCopiesData GetGoldCopiesData()
    {
      return m_GoldCopiesData;
    }

    public void SetGoldCopiesData(GoldCopiesData data)
    {
      m_GoldCopiesData = data;
    }
    #endregion

    #region SpecialCopies
    public List<SpecialInfoData> m_SpecialCopiesList;
    public List<SpecialInfoData> GetSpecialCopiesList()
    {
      return m_SpecialCopiesList;
    }

    public void SetSpecialCopiesList(List<SpecialInfoData> data)
    {
      m_SpecialCopiesList = data;
    }

    /// <summary>
    /// Searches every special-copies group in order and returns the first entry with a matching
    /// copiesId, or null. SetSpecialCopiesList must have run first, since the list starts out null.
    /// </summary>
    public SpecialCopiesData GetSpecialCopiesData(int copiesId)
    {
      List<SpecialCopiesData> entryData = null;
      for(int i = 0; i < m_SpecialCopiesList.Count; i++)
      {
        entryData = m_SpecialCopiesList[i].entry;
        for(int j = 0; j < entryData.Count; j++)
        {
          if(entryData[j].copiesId == copiesId)
          {
            return entryData[j];
          }
        }
      }
      return null;
    }
    #endregion

    #region trackPVP
    private TrackPVPBattleData m_TrackPVPBattleData;

    public TrackPVPBattleData GetTrackPVPBattleData()
    {
      return m_TrackPVPBattleData;
    }

    public void SetTrackPVPBattleData(TrackPVPBattleData data)
    {
      m_TrackPVPBattleData = data;
    }

    /// <summary>
    /// Returns the first battle participant whose Id differs from the local player's, or null if
    /// none does; needs both the battle data and the player info set.
    /// </summary>
    public TrackPVPPlayerData GetOpponentData()
    {
      List<TrackPVPPlayerData> playerData = m_TrackPVPBattleData.Players;
      for(int i=0;i<playerData.Count;i++)
      {
        if(playerData[i].Id != m_PlayerInfo.Id)
        {
          return playerData[i];
        }
      }
      return null;
    }

    public void SetMeetCondition(int featureName, bool value)
    {
      // The int is cast straight to the Feature enum, so it must be one of its values.
      FeatureManager.GetInstance().SetMeetCondition((Feature) featureName, value);
    }
    #endregion

    #region Guide
    public List<int> GetCurrentGuide()
    {
      return GuideHelpManager.GetInstance().GetGuideDate();
    }

    public int GetCurrentBattleId()
    {
      return PlayerDataManager.GetInstance().GetBattleStageID();
    }

    /// <summary>
    /// Order matters: the stage is stored, the normal fight is made current, and only then is
    /// CurrentBattle cast to NormalFight and reset for that stage.
    /// </summary>
    public void SetNormalBattle(int stage)
    {
      PlayerDataManager.GetInstance().SetBattleStageID(stage);
      FightDataManager.Instance().SetBattle(NormalFight.Name);
      NormalFight fight = (NormalFight) FightDataManager.Instance().CurrentBattle;
      fight.LevelID = stage;
      fight.Reset(stage);
    }

    public string GetRandomName()
    {
      return SQLiteDataManager.GetInstance().GetGiveNameResult();
    }

    public void StartGuide(int v)
    {
      GuideHelpManager.GetInstance().StartGuide(v);
    }

    public void FinishGuide()
    {
      GuideHelpManager.GetInstance().FinishGuide();
    }

    public int GetGuideDupNow()
    {
      return GuideHelpManager.GetInstance().GetGuideDupNow();
    }
    #endregion

    /// <summary>
    /// Formats the countdown from the player info, not from the card-shop snapshot; a negative
    /// value yields an empty string.
    /// </summary>
    public string GetCardShopTime()
    {
      string time = string.Empty;
      int tempTime = GetCardShopTimeC();
      if(tempTime >= 0)
      {
        time = PublicTools.GetTimeStr(tempTime);
      }

      return time;
    }

    public int GetCardShopTimeC()
    {
      int time = GetPlayerInfo().ShopCountdown;
      return time;
    }

    public bool IsFriend(int v)
    {
      return PlayerDataManager.GetInstance().IsFriend(v);
    }

    public long GetServerCurrentTime()
    {
      return PlayerDataManager.GetInstance().GetServerCurrentTime();
    }

    private List<RewardInfo> m_LoginRewardList;
    public void SetLoginRewardList(List<RewardInfo> listInfo)
    {
      m_LoginRewardList = listInfo;
    }
    public List<RewardInfo> GetLoginRewardList()
    {
      return m_LoginRewardList;
    }

    private int m_login7Day;
    public void SetLogin7Day(int value)
    {
      m_login7Day = value;
    }
    public int GetLogin7Day()
    {
      return m_login7Day;
    }
  }
}
