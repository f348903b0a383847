/*
 * Keeps one shared copy of the client's player state: shop, rank, task, PVP and version holders,
 * plus private lists for friends, soldiers, treasures and stage progress. Most setters keep the
 * caller's list or object as it is, and later lookups and edits work on that same object, so the
 * data must be set before the matching getters and mutators run. m_Soldiers, m_friendList,
 * m_Treasures and m_copiesData start null. Currency, power, experience, prop-skill counts and
 * technology levels are not stored here; they are read and written on the PlayerInfo from
 * ManagerHelper.GetGameDataManager(). Server time is stored as a base value plus the RealTime.time
 * reading taken when it was set. Friend data is held three ways (the raw list, SupportPlayer
 * entries, and a dictionary grouped by dupNow), and the add, delete and bulk-set methods update
 * all three.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class PlayerDataManager
{
    /// <summary>
    /// Every ModuleData and ModuleDataList field is created along with the instance, so the holder
    /// objects themselves are never null; after ResetInstance, the next GetInstance call builds
    /// fresh holders.
    /// </summary>
    public ModuleData<int> BuyPowerCount = new ModuleData<int>();
    public ModuleDataList<PowerShopBase> PowerShopListData = new ModuleDataList<PowerShopBase>();
    public ModuleDataList<DiamondShopBase> DiamondShopListData = new ModuleDataList<DiamondShopBase>();
    public ModuleDataList<GoldShopBase> GoldShopListData = new ModuleDataList<GoldShopBase>();

    public ModuleDataList<RankBase> TeamEarthRank = new ModuleDataList<RankBase>();
    public ModuleDataList<RankBase> TeamFriendRank = new ModuleDataList<RankBase>();

    /// <summary>
    /// The player's own endless rank is a single entry, kept apart from the friends' list below it.
    /// </summary>
    public ModuleData<RankBase> EndLessOwnRank = new ModuleData<RankBase>();
    public ModuleDataList<RankBase> EndLessFriendRank = new ModuleDataList<RankBase>();

    //清算界面相关数据
    public  ModuleData<BattleResult> BattleResult = new ModuleData<BattleResult>();

    //受到攻击提示界面
    public ModuleData<BossShowData> bossShowData = new ModuleData<BossShowData>();
    //任务
    public ModuleDataList<TaskData> TaskListData = new ModuleDataList<TaskData>();
    public ModuleDataList<int> endtaskData = new ModuleDataList<int>();
    public ModuleData<int> monthDay = new ModuleData<int>();
    public ModuleData<TaskOtherData> taskOther = new ModuleData<TaskOtherData>();
    public ModuleDataList<stageData> normalData = new ModuleDataList<stageData>();
    public ModuleDataList<stageData> specialData = new ModuleDataList<stageData>();
    public ModuleDataList<TaskData> CurMissionData = new ModuleDataList<TaskData>();
    public ModuleDataList<int> FinishedData = new ModuleDataList<int>();
    public ModuleDataList<int> OpenActivityData = new ModuleDataList<int>();
    public ModuleDataList<CommonItem> taskItem = new ModuleDataList<CommonItem>();

    public ModuleDataList<CommonItem> LotteryResultData = new ModuleDataList<CommonItem>();
    /// <summary>
    /// 临时存储抽卡奖励的（防止重复号获得）
    /// </summary>
    public ModuleDataList<CommonItem> CardShopData = new ModuleDataList<CommonItem>();
    // 图鉴
    public ModuleDataList<CollectionSoldierData> CollectionDataList = new ModuleDataList<CollectionSoldierData>();
    public ModuleDataList<CollectionGroupData> CollectionGroupDataList = new ModuleDataList<CollectionGroupData>();

    //普通副本信息
    public ModuleDataList<NormalCopiesData> NormalCopiesDataList = new ModuleDataList<NormalCopiesData>();

    // PVP
    //pvp该进行的结算次数
    public ModuleData<int> PVPSettleTimes = new ModuleData<int>();
    //pvp商店中的货币数
    public ModuleData<int> PVPShopTimes = new ModuleData<int>();
    //pvp累积奖励领取标记
    public ModuleData<int> RewardFlag = new ModuleData<int>();
    public ModuleData<int> OwnPVPWinTimes = new ModuleData<int>();

    /// <summary>
    /// The player's own PVP and friend rank entries are single values; the lists beside them hold
    /// everyone else's entries.
    /// </summary>
    public ModuleData<RankBase> OwnPVPRank = new ModuleData<RankBase>();
    public ModuleDataList<RankBase> PVPRankDataList = new ModuleDataList<RankBase>();

    public ModuleData<RankBase> OwnFriendRank = new ModuleData<RankBase>();
    public ModuleDataList<RankBase> FriendRankDataList = new ModuleDataList<RankBase>();
    public ModuleDataList<ArenaRecordData> PVPRecordList = new ModuleDataList<ArenaRecordData>();
    public ModuleDataList<ArenaRewardData> PVPRewardList = new ModuleDataList<ArenaRewardData>();
    public ModuleData<NetArenaMatchData> PVPMatch = new ModuleData<NetArenaMatchData>();

    public ModuleData<ArenaCostType> PVPCost = new ModuleData<ArenaCostType>();

    public ModuleData<NetPvpSettle> pvpSettleShow = new ModuleData<NetPvpSettle>();

    public ModuleData<UpgradeData> UpgradeData = new ModuleData<UpgradeData>();

    public ModuleData<int> sellGetGold = new ModuleData<int>();

    public ModuleData<int> shopTempVar = new ModuleData<int>();
    public ModuleData<BuyGetPower> shopNewTemp = new ModuleData<BuyGetPower>();

    public ModuleData<int> battleId = new ModuleData<int>();
    public ModuleData<int> pvpOtherId = new ModuleData<int>();

    public ModuleData<int> soldierCount = new ModuleData<int>();
    public ModuleData<NetVersionData> VersionData = new ModuleData<NetVersionData>();
    public ModuleData<VersionDataTemp> VersionDataTemp = new ModuleData<VersionDataTemp>();
    public ModuleData<VersionDataTemp> VersionDataLocal = new ModuleData<VersionDataTemp>();
    public  ModuleData<bool> isNotFriend = new ModuleData<bool>();
    public ModuleData<NetSoldierEvolveData> evolveData = new ModuleData<NetSoldierEvolveData>();
    public ModuleData<NetUpdataSodlierExpData> soldierExp = new ModuleData<NetUpdataSodlierExpData>();

    public ModuleData<string> tempLastScene = new ModuleData<string>();

    public ModuleData<UpgradeState> UpgradeIsNot = new ModuleData<UpgradeState>();
    public ModuleData<VeNoticeData> veNoticeData = new ModuleData<VeNoticeData>();
    /// <summary>
    /// Starts as a new RankBase, so GetRankBase returns a non-null object even before setRankBase
    /// is called.
    /// </summary>
    RankBase m_rankBase = new RankBase();
    /// <summary>
    /// Defaults to 1 until SetBattleStageID changes it.
    /// </summary>
    private int m_BattleStageID = 1;
    /// <summary>
    /// Used as the out target of TryGetValue in GetFriendDiInfo, so each call overwrites it. It
    /// becomes null when the key is missing.
    /// </summary>
    private List<Friend> m_friendSigneInfo = new List<Friend>();
    /// <summary>
    /// Starts as an empty Friend and is replaced only by SetFriendSignleData when a matching friend
    /// is found.
    /// </summary>
    private Friend m_friendInfo = new Friend();
    /// <summary>
    /// Groups friends by their dupNow value. It is rebuilt by SetFriendDate and updated by
    /// AddFriendListeInfo and DelFriendListeInfo.
    /// </summary>
    private Dictionary<int, List<Friend>> m_FriendDic = new Dictionary<int, List<Friend>>();
    /// <summary>
    /// Holds one SupportPlayer per friend, built by supportPla. IsFriend and SetSupportFriendState
    /// search this list, not m_friendList.
    /// </summary>
    private List<SupportPlayer> m_supportFriendList = new List<SupportPlayer>();
    /// <summary>
    /// Null until SetPlayerSoldiers runs. Only GetSoldiersInTeam checks for null; the other soldier
    /// lookups index this list directly.
    /// </summary>
    private List<PlayerSoldier> m_Soldiers;

    /// <summary>
    /// PVP对手部队信息
    /// </summary>
    private List<PlayerSoldier> m_PVPSoldiers;

    /// <summary>
    /// May be null or empty. AddTreasureFragment creates a new list in that case instead of
    /// failing.
    /// </summary>
    private List<TreasureIntData> m_Treasures;
    private List<TreasureIntData> m_FriendTreasures;

    /// <summary>
    /// Null until SetPlayerCopiesData. GetNormalCopiesData, GetSpecialInfoData and
    /// GetSpecialCopiesData return null in that case, but the chapter methods read it without a
    /// check.
    /// </summary>
    private PlayerCopiesData m_copiesData;

    private List<int> m_BattlePropskill;

    private SupportPlayer m_supportPlayer;
    private FriendInfoData m_friendCheckInfo;
    private PlayerSoldier promotingSoldier;
    private FriendCollectData m_FriendCollect;
    /// <summary>
    /// Static, so the entry value survives ResetInstance and DeleteInstance, unlike every instance
    /// field.
    /// </summary>
    private static ENTRY m_eEntry;
    private List<Friend> m_friendList;
    private List<FriendApply> m_friendApplyList;
    /// <summary>
    /// RealTime.time recorded when the server time was last set. Elapsed client time is measured
    /// from this reading.
    /// </summary>
    private float m_serverTimeOffset;
    private long m_serverLongTime;
    private bool _OptionMusicIsNotOpen;
    private List<MailData> m_MailList = new List<MailData>();
    private MailReveiveData m_ReveiveData;
    /// <summary>
    /// Remaining month-card days. It stays 0 until the monthcardData setter is called.
    /// </summary>
    private int m_monthCardRemainDays = 0;
    private VIPData m_vipData;
    private FundData m_fundData;

    /// <summary>
    /// Gives the VIP value left by subtracting the current server-time estimate from
    /// PlayerInfo.VIP. Example: VIP 5000 and a current time of 4200 give 800. Once the current time
    /// passes VIP, the result is negative.
    /// </summary>
    public int getVipOverplus()
    {
       return  ManagerHelper.GetGameDataManager().GetPlayerInfo().VIP - (int)GetServerCurrentTime();
    }

    /// <summary>
    /// Writes the stored VIP value directly; getVipOverplus later measures against it.
    /// </summary>
    public void setVipTime(int time)
    {
        ManagerHelper.GetGameDataManager().GetPlayerInfo().VIP = time;
    }


    /// <summary>
    /// Starts as an empty, non-null list. The setter replaces the reference rather than copying
    /// items into it.
    /// </summary>
    public List<MailData> MailDataList
    {
        get { return m_MailList; }
        set { m_MailList = value; }
    }

    /// <summary>
    /// Null until assigned.
    /// </summary>
    public MailReveiveData ReveiveMailData
    {
        get { return m_ReveiveData; }
        set { m_ReveiveData = value; }
    }

    public int monthcardData
    {
        get { return m_monthCardRemainDays; }
        set { m_monthCardRemainDays = value; }
    }
    public VIPData vipData 
    {
        get{ return m_vipData;}
        set{m_vipData = value;}
    }
    public FundData fundData
    {
        get{return m_fundData;}
        set{m_fundData = value;}
    }
    /// <summary>
    /// 无尽排行榜降序
    /// </summary>
    /// <param name="tempList"></param>
    public static void SortListRankEndless(List<RankBase> tempList)
    {
        // The comparison y.Score - x.Score orders entries from highest to lowest score. List.Sort
        // is not stable, so entries with equal scores may end up in any order.
        tempList.Sort((RankBase x, RankBase y) =>
        {
            return y.Score - x.Score;
        });
        // Ranks follow list position, so tied scores still get consecutive, distinct ranks.
        // Example: scores 80, 80, 20 become ranks 1, 2, 3.
        for (int i = 0; i < tempList.Count; i++)
        {
            tempList[i].Rank = i + 1;
        }
    }

    /// <summary>
    /// pvp正序
    /// </summary>
    /// <param name="tempList"></param>
    public static void SortListRankPvp(List<RankBase> tempList)
    {
        // Nothing is sorted here. Each entry's Rank is its own Id plus one (Id 0 gives rank 1),
        // and the list keeps the order it came in.
        for (int i = 0; i < tempList.Count; i++)
        {
            tempList[i].Rank = tempList[i].Id+1;
        }
    }

    /// <summary>
    /// Same descending score order as SortListRankEndless, but every Rank field is left untouched.
    /// </summary>
    public static void SortListRankNoRank(List<RankBase> tempList)
    {
        tempList.Sort((RankBase x, RankBase y) =>
        {
            return y.Score - x.Score;
        });
    }

    /// <summary>
    /// These option flags live only in memory on the instance, so resetting the instance sets them
    /// back to false.
    /// </summary>
    public bool OptionMusicIsNotOpen
    {
        get { return _OptionMusicIsNotOpen; }
        set { _OptionMusicIsNotOpen = value; }
    }
   private bool _OptionSoundIsNotOpen;
    public bool OptionSoundIsNotOpen
    {
        get { return _OptionSoundIsNotOpen; }
        set { _OptionSoundIsNotOpen = value; }
    }

    /// <summary>
    /// Created lazily on the first GetInstance call. ResetInstance, DeleteInstance and
    /// ResetPlayerDataManager all set it to null, so the next call builds an object with every
    /// field at its initial value. Code still holding the old object keeps seeing the old data.
    /// </summary>
    private static PlayerDataManager instance = null;
    public static PlayerDataManager GetInstance()
    {
        if (instance == null)
        {
            instance = new PlayerDataManager();
        }

        return instance;
    }

    public static void ResetInstance()
    {
        instance = null;
    }

    public long GetServerLongTime()
    {
        return m_serverLongTime;
    }

    /// <summary>
    /// Records the RealTime.time reading at the same moment as the server value. Later reads add
    /// the client time elapsed since this call.
    /// </summary>
    public void SetServerLongTime(long time)
    {
        m_serverLongTime = time;
        m_serverTimeOffset = RealTime.time;
    }

    /// <summary>
    /// Adds the whole client time elapsed since SetServerLongTime to the stored server value.
    /// Example: 1000000 is set when RealTime.time is 12.5; at 42.9 the elapsed 30.4 truncates to
    /// 30, giving 1000030. Before any set, both base and offset are 0, so the result is just the
    /// elapsed RealTime.
    /// </summary>
    public long GetServerCurrentTime()
    {
        return (int)m_serverLongTime + (int)(RealTime.time - m_serverTimeOffset);
    }
    /// <summary>
    /// Returns only the elapsed part of GetServerCurrentTime, in whole units. SetSupportFriendState
    /// stores this value as surCurTime.
    /// </summary>
    public int GetRealyTime()
    {
        return (int)(RealTime.time - m_serverTimeOffset);
    }


    /// <summary>
    /// Adds the friend to all three views: the support list, the dupNow group (created when it is
    /// the first friend with that value) and m_friendList. m_friendList must already have been set
    /// by SetFriendDate.
    /// </summary>
    public void AddFriendListeInfo(Friend fr)
    { 
        SupportPlayer supporP = supportPla(fr);
        m_supportFriendList.Add(supporP);
        if(m_FriendDic.ContainsKey(fr.dupNow))
        {
            List<Friend> friendSignle = m_FriendDic[fr.dupNow];
            friendSignle.Add(fr);
        }
        else
        { 
            List<Friend> friendSignle = new List<Friend>();
            friendSignle.Add(fr);
            m_FriendDic.Add(fr.dupNow,friendSignle);
        }
        m_friendList.Add(fr);
       
    }

    /// <summary>
    /// Removes the first matching entry from the support list and from the friend list, then
    /// searches the dupNow groups.
    /// </summary>
    public void DelFriendListeInfo(int friendid)
    {
        for(int i = 0;i < m_supportFriendList.Count;i++)
        { 
            if(m_supportFriendList[i].playerID == friendid)
            {
                m_supportFriendList.Remove(m_supportFriendList[i]);
                break;
            }
        }
        for (int i = 0; i < m_friendList.Count; i++)
        {
            if (m_friendList[i].playerId == friendid)
            {
                m_friendList.Remove(m_friendList[i]);                
                break;
            }
        }

        foreach (var item in m_FriendDic)
        {
            int count = item.Value.Count;
            for(int i = 0; i < count; i++)
            {
                if(item.Value[i].playerId == friendid)
                {
                    // When the friend is the only member of a group, the whole dictionary key is
                    // removed, so GetFriendDiInfo returns null for that dupNow afterwards.
                    if (count == 1)
                    {
                        m_FriendDic.Remove(item.Key);
                    }
                    else
                    {
                        item.Value.Remove(item.Value[i]);
                    }
                    // Returning right after the change is what lets the dictionary be modified
                    // inside its own foreach; continuing to enumerate after a Remove would throw
                    // InvalidOperationException.
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Returns the nickname of the first friend whose playerId matches, or string.Empty when none
    /// does.
    /// </summary>
    public string FriendListById(int supportId)
    {
        for (int i = 0; i < m_friendList.Count; i++)
        {
            if(m_friendList[i].playerId == supportId)
            {
                return m_friendList[i].nick;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Copies all eight technology levels from the server data onto PlayerInfo.
    /// GetUpgradeOptionLevel reads these same fields back.
    /// </summary>
    public void SetPlayerTechnology(NetTechnology NData)
    { 
        ManagerHelper.GetGameDataManager().GetPlayerInfo().UpAtkLv = NData.UpAtkLv;
        ManagerHelper.GetGameDataManager().GetPlayerInfo().UpCdLv = NData.UpCdLv;
        ManagerHelper.GetGameDataManager().GetPlayerInfo().UpCityLv = NData.UpCityLv;
        ManagerHelper.GetGameDataManager().GetPlayerInfo().UpMaxLv = NData.UpMaxLv;
        ManagerHelper.GetGameDataManager().GetPlayerInfo().UpPlLv = NData.UpPlLv;
        ManagerHelper.GetGameDataManager().GetPlayerInfo().UpPoLv = NData.UpPoLv;
        ManagerHelper.GetGameDataManager().GetPlayerInfo().UpSkLv = NData.UpSkLv;
        ManagerHelper.GetGameDataManager().GetPlayerInfo().UpSpLv = NData.UpSpLv;
    }

    /// <summary>
    /// Removes the soldier through the GameDataManager, then sets evolve on the first local soldier
    /// with backId to soldierCount.Value. soldierCount must be set before this call. It is read
    /// through GetInstance(), which is this object only while it is still the current singleton.
    /// </summary>
    public void RemovePlayerSoldier(int backId, PlayerSoldier soldierdata)
    {
        ManagerHelper.GetGameDataManager().RemovePlayerSoldier(soldierdata);
        for (int i = 0; i < m_Soldiers.Count; i++)
        {
            if (m_Soldiers[i].id == backId)
            {
                m_Soldiers[i].evolve = PlayerDataManager.GetInstance().soldierCount.Value;
                break;
            }
        
        }
    }

    /// <summary>
    /// Builds a new SupportPlayer for a friend with type Friend. It copies id, nickname, level,
    /// head and cheerT, and computes IsNotHelp from the stored server base time.
    /// </summary>
    public SupportPlayer supportPla(Friend fr)
    { 
        int timeTemp = (int)m_serverLongTime;
        SupportPlayer playSig = new SupportPlayer();
        playSig.type = SupportType.Friend;
        playSig.playerID = fr.playerId;
        playSig.nickName = fr.nick;
        playSig.level = fr.level;
        playSig.headImage = fr.headId;
        playSig.surplusTime = fr.cheerT;

        // IsNotHelp is 1 only when the base time is more than 86400 past cheerT. Example: with a
        // base of 200000, cheerT 100000 gives 13600 > 0, so 1; cheerT 150000 gives -36400, so 0; a
        // gap of exactly 86400 also gives 0. Because it uses m_serverLongTime without the elapsed
        // part, SetServerLongTime should run before friend data is set.
        if (timeTemp - playSig.surplusTime - 86400 > 0)
        {
            playSig.IsNotHelp = 1;
        }
        else
        {
            playSig.IsNotHelp = 0;
        }
        return playSig;
    }

    /// <summary>
    /// Sets isBattle to 10 on every friend with this id. SetFriendSignleData checks for this value
    /// when it clears the battle field.
    /// </summary>
    public void setFirendSignleValue(int friendid)
    {
        for (int i = 0; i < m_friendList.Count; i++)
        { 
            
            if(m_friendList[i].playerId == friendid)
            {
                m_friendList[i].isBattle = 10;
            }
        }
    }

    /// <summary>
    /// Replaces the dictionary and the support list with new ones and keeps the caller's list
    /// itself as m_friendList. Later add and delete calls therefore change the caller's list too.
    /// </summary>
    public void SetFriendDate(List<Friend> friendData)
    {
        m_FriendDic = new Dictionary<int,List<Friend>>();
        m_supportFriendList = new List<SupportPlayer>();
        m_friendList = friendData;
        int timeTemp = (int)m_serverLongTime;
        for (int i = 0; i < friendData.Count; i++)
        {
            SupportPlayer playSig = supportPla(friendData[i]);
            m_supportFriendList.Add(playSig);
           
        }
        // The second pass groups friends by dupNow. Within each group, friends keep the order of
        // the input list.
        for (int i2 = 0; i2 < friendData.Count; i2++ )
        {
            if (m_FriendDic.ContainsKey(m_friendList[i2].dupNow))
            {
                List<Friend> friendSignle = m_FriendDic[friendData[i2].dupNow];
                friendSignle.Add(friendData[i2]);
            }
            else
            { 
                List<Friend> friendSignle = new List<Friend>();
                friendSignle.Add(friendData[i2]);
                m_FriendDic.Add(friendData[i2].dupNow,friendSignle);
            }
        
        }
    }

    /// <summary>
    /// Searches the support list rather than m_friendList; the add, delete and set methods keep the
    /// two in step.
    /// </summary>
    public bool IsFriend(int v)
    {
        for(int i = 0;i < m_supportFriendList.Count;i++)
        {
            if (m_supportFriendList[i].playerID == v)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// TryGetValue sets the out field to null when the key is missing, so an unknown dupNow returns
    /// null. On a hit, it returns the live list from the dictionary, so changes made by the caller
    /// affect the stored group.
    /// </summary>
    public List<Friend> GetFriendDiInfo(int dupNow)
    {
        if (m_FriendDic.TryGetValue(dupNow, out m_friendSigneInfo))
        { 
        
        }
        return m_friendSigneInfo;
    }

    /// <summary>
    /// Returns the live list, not a copy.
    /// </summary>
    public List<SupportPlayer> GetSupportFriendDate()
    {
        return m_supportFriendList;
    }


    /// <summary>
    /// Every support entry with this id gets the current elapsed time as surCurTime and IsNotHelp
    /// set to 0.
    /// </summary>
    public void SetSupportFriendState(int id)
    {
        for (int i = 0; i < m_supportFriendList.Count; i++)
        {
            if (id == m_supportFriendList[i].playerID)
            {
                m_supportFriendList[i].surCurTime = GetRealyTime();
                m_supportFriendList[i].IsNotHelp = 0;
            }
        }
    }

    /// <summary>
    /// Builds three new soldiers from fixed template ids, each with id -1. A new list is made on
    /// every call and m_Soldiers is not used.
    /// </summary>
    public List<PlayerSoldier> GetGuidefriendFighting()
    {
        List<PlayerSoldier> soldier = new List<PlayerSoldier>();
        soldier.Add(PlayerSoldier.Create(-1, 502201));
        soldier.Add(PlayerSoldier.Create(-1, 501801));
        soldier.Add(PlayerSoldier.Create(-1, 501501));
        return soldier;
    }

    /// <summary>
    /// Picks three of the player's own soldiers at random. The int overload of
    /// UnityEngine.Random.Range excludes its upper bound, so indexes stay in range, but the same
    /// soldier can be picked more than once. The returned items are the stored objects themselves,
    /// and m_Soldiers must hold at least one soldier.
    /// </summary>
    public List<PlayerSoldier> GetfriendTempFighting()
    {
        List<PlayerSoldier> soldier = new List<PlayerSoldier>();
        soldier.Add(m_Soldiers[UnityEngine.Random.Range(0, m_Soldiers.Count)]);
        soldier.Add(m_Soldiers[UnityEngine.Random.Range(0, m_Soldiers.Count)]);
        soldier.Add(m_Soldiers[UnityEngine.Random.Range(0, m_Soldiers.Count)]);
        return soldier;
    }

    public  List<Friend> GetFriendDate()
    {
        return m_friendList;
    }

    /// <summary>
    /// Returns the inverse of membership: true when the uid is not in m_friendList, false as soon
    /// as a match is found.
    /// </summary>
    public bool GetIsNotFriend(int uid)
    {
        for (int i = 0; i < m_friendList.Count; i++)
        { 
            if(m_friendList[i].playerId == uid)
            {
                return false;
            }
        }
        return true;
    }


    public void SetFriendApplyDate(List<FriendApply> friendData)
    {
        // Keeps the caller's list; SetDeleteFriendApply later removes items from that same list.
        m_friendApplyList = friendData;
    }

    public List<FriendApply> GetFriendApplyDate()
    {
        return m_friendApplyList;
    }


    public void SetFriendInfoData(FriendInfoData friendData)
    {
        m_friendCheckInfo = friendData;
    }

    public FriendInfoData GetFriendInfoData()
    {
        return m_friendCheckInfo;
    }


    /// <summary>
    /// The serverTimeTemp argument is not read. When m_friendList is null, or no friend matches,
    /// m_friendInfo keeps its previous value.
    /// </summary>
    public void SetFriendSignleData(int id,int serverTimeTemp)
    {
        Debug.Log("SetFriendSignleData=="+id);
        if (m_friendList != null)
        {
            for (int i = 0; i < m_friendList.Count; i++)
            {
                if (m_friendList[i].playerId == id)
                {
                    // A friend with canHelp 0 is recorded and the method returns at once, without
                    // changing battle.
                    if (m_friendList[i].canHelp == 0)
                    {
                        m_friendInfo = m_friendList[i];
                        return;
                    }
                    // Otherwise, a friend marked isBattle 10 by setFirendSignleValue has battle
                    // reset to 0. The loop keeps going, so the last matching friend wins.
                    if (m_friendList[i].isBattle == 10)
                    {
                        m_friendList[i].battle = 0;
                    }
                    m_friendInfo = m_friendList[i];
                }
            }
        }
    }

    public Friend GetFriendSignleData()
    {
        return m_friendInfo;
    }


    /// <summary>
    /// Removes matching apply entries by index, in place, from the list given to
    /// SetFriendApplyDate.
    /// </summary>
    public void SetDeleteFriendApply(int friendId)
    {
        for (int i = 0; i < m_friendApplyList.Count; i++)
        {
            if (m_friendApplyList[i].friendId == friendId)
            {
                m_friendApplyList.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Every friend with this id gets canHelp set to 0, which makes SetFriendSignleData return
    /// early for them. PlayerInfo.FHTime goes up once per match.
    /// </summary>
    public void SetFriendHelpDate(int id)
    {
        for (int i = 0; i < m_friendList.Count ; i++)
        {
            if (m_friendList[i].playerId == id)
            {
                m_friendList[i].canHelp = 0;
                ManagerHelper.GetGameDataManager().GetPlayerInfo().FHTime += 1;
            }
        }
    }

    public void setRankBase(RankBase rankBase)
    {
        m_rankBase = rankBase;
    }

    public RankBase GetRankBase()
    {
        return m_rankBase;
    }

    /// <summary>
    /// 设置PVP对方的部队数据
    /// </summary>
    /// <param name="soldierlist"></param>
    public void SetPVPSolider(List<PlayerSoldier> soldierlist)
    {
        // Keeps the list reference; GetPVPSoldier searches it, so this must be called first.
        m_PVPSoldiers = soldierlist;
    }

    /// <summary>
    /// Returns the first opponent soldier with this id, or null.
    /// </summary>
    public PlayerSoldier GetPVPSoldier(int id)
    {
        for (int i = 0; i < m_PVPSoldiers.Count; i++)
        {
            if (m_PVPSoldiers[i].id == id)
            {
                return m_PVPSoldiers[i];
            }
        }
        return null;
    }



    /// <summary>
    /// Static setter paired with an instance getter; both use the static field, so the value
    /// carries over across instance resets.
    /// </summary>
    public static void SetEntry(ENTRY entry)
    {
        m_eEntry = entry;
    }

    public ENTRY GetEntry()
    {
        return m_eEntry;
    }

    /// <summary>
    /// Same effect as ResetInstance.
    /// </summary>
    public static void DeleteInstance()
    {
        instance = null;
    }

    /// <summary>
    /// Clears the static singleton reference from an instance method. The object it is called on
    /// stays usable by anyone who still holds it.
    /// </summary>
    public void ResetPlayerDataManager()
    {
        if (instance != null)
        {
            instance = null;
        }
    }

    public void SetPlayerNameInfo(string nick)
    {
        ManagerHelper.GetGameDataManager().GetPlayerInfo().Nick = nick;
    }

    public void SetPlayerHeadInfo(int headId)
    {
        ManagerHelper.GetGameDataManager().GetPlayerInfo().HeadId = headId;
    }

    /// <summary>
    /// Adds one to PlayerInfo.InNum on each call.
    /// </summary>
    public void SetPlayerIntNumAdd()
    {
        ManagerHelper.GetGameDataManager().GetPlayerInfo().InNum += 1;
    }


    public string GetPlayerGUID()
    {
        return ManagerHelper.GetGameDataManager().GetPlayerInfo().GUID;
    }

    /// <summary>
    /// A negative value spends diamonds, and the total is clamped at 0. Example: 30 plus -50 gives
    /// -20, which is stored as 0. Gold, friendship, power and SpPower use the same clamp.
    /// </summary>
    public void AddPlayerDiamond(int value)
    {
        ManagerHelper.GetGameDataManager().GetPlayerInfo().Diamond += value;

        if (ManagerHelper.GetGameDataManager().GetPlayerInfo().Diamond < 0)
        {
            ManagerHelper.GetGameDataManager().GetPlayerInfo().Diamond = 0;
        }
    }

    /// <summary>
    /// Assigns value to SpPowerCount, replacing the old count rather than adding to it.
    /// </summary>
    public void AddPlayerSpPowerCount(int value)
    {
        ManagerHelper.GetGameDataManager().GetPlayerInfo().SpPowerCount = value;
    }

    /// <summary>
    /// Adds to ArenaCurrency with no lower clamp, unlike the other adders.
    /// </summary>
    public void AddPlayerHornoPointCount(int value)
    {
        ManagerHelper.GetGameDataManager().GetPlayerInfo().ArenaCurrency += value;
    }

    public void AddPlayerGold(int value)
    {
        ManagerHelper.GetGameDataManager().GetPlayerInfo().Gold += value;

        if (ManagerHelper.GetGameDataManager().GetPlayerInfo().Gold < 0)
        {
            ManagerHelper.GetGameDataManager().GetPlayerInfo().Gold = 0;
        }
    }

    public void AddPlayerFrindShip(int value)
    {
        ManagerHelper.GetGameDataManager().GetPlayerInfo().Friend += value;

        if (ManagerHelper.GetGameDataManager().GetPlayerInfo().Friend < 0)
        {
            ManagerHelper.GetGameDataManager().GetPlayerInfo().Friend = 0;
        }
    }

    public void AddPlayerPow(int value)
    {
        ManagerHelper.GetGameDataManager().GetPlayerInfo().CurPower += value;

        if (ManagerHelper.GetGameDataManager().GetPlayerInfo().CurPower < 0)
        {
            ManagerHelper.GetGameDataManager().GetPlayerInfo().CurPower = 0;
        }
    }

    public void AddPlayerSpPow(int value)
    {
        ManagerHelper.GetGameDataManager().GetPlayerInfo().SpPower += value;

        if (ManagerHelper.GetGameDataManager().GetPlayerInfo().SpPower < 0)
        {
            ManagerHelper.GetGameDataManager().GetPlayerInfo().SpPower = 0;
        }
    }

    /// <summary>
    /// Overwrites CurPower with the given value, with no clamp. UpdataSPower does the same for
    /// SpPower.
    /// </summary>
    public void UpdataPower(int value)
    { 
        ManagerHelper.GetGameDataManager().GetPlayerInfo().CurPower = value;    
    }

    public void UpdataSPower(int value)
    { 
        ManagerHelper.GetGameDataManager().GetPlayerInfo().SpPower = value;  
    }


    /// <summary>
    /// Same body as AddPlayerSpPow: adds to SpPower and clamps at 0.
    /// </summary>
    public void AddPlayerSpecialPow(int value)
    {
        ManagerHelper.GetGameDataManager().GetPlayerInfo().SpPower += value;

        if (ManagerHelper.GetGameDataManager().GetPlayerInfo().SpPower < 0)
        {
            ManagerHelper.GetGameDataManager().GetPlayerInfo().SpPower = 0;
        }
    }

    /// <summary>
    /// Looks up the prop skill's Type in the database table and passes it to
    /// AddPlayerPropSkillByType, so the id is turned into one of the four counters.
    /// </summary>
    public void AddPlayerPropSkill(int id, int num)
    {
        PropSkill data = ManagerHelper.GetDBDataManager().GetPropSkillData(id);

        AddPlayerPropSkillByType(data.Type, num);  
    }

    /// <summary>
    /// Types 1 to 4 map to PropSk1 to PropSk4; any other type changes nothing.
    /// </summary>
    public void AddPlayerPropSkillByType(int type, int num)
    {
        switch (type)
        {
            case 1:
                ManagerHelper.GetGameDataManager().GetPlayerInfo().PropSk1 += num;
                break;
            case 2:
                ManagerHelper.GetGameDataManager().GetPlayerInfo().PropSk2 += num;
                break;
            case 3:
                ManagerHelper.GetGameDataManager().GetPlayerInfo().PropSk3 += num;
                break;
            case 4:
                ManagerHelper.GetGameDataManager().GetPlayerInfo().PropSk4 += num;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Raises a counter to 1 only when it is 0. Example: PropSk2 at 0 becomes 1, but PropSk2 at 3
    /// stays 3.
    /// </summary>
    public void AddPlayerPropSkillByType(int type)
    {
        switch (type)
        {
            case 1:
                if (ManagerHelper.GetGameDataManager().GetPlayerInfo().PropSk1 == 0)
                {
                    ManagerHelper.GetGameDataManager().GetPlayerInfo().PropSk1++;
                }
                break;
            case 2:
                if (ManagerHelper.GetGameDataManager().GetPlayerInfo().PropSk2 == 0)
                {
                    ManagerHelper.GetGameDataManager().GetPlayerInfo().PropSk2++;
                }
                break;
            case 3:
                if (ManagerHelper.GetGameDataManager().GetPlayerInfo().PropSk3 == 0)
                {
                    ManagerHelper.GetGameDataManager().GetPlayerInfo().PropSk3++;
                }
                break;
            case 4:
                if (ManagerHelper.GetGameDataManager().GetPlayerInfo().PropSk4 == 0)
                {
                    ManagerHelper.GetGameDataManager().GetPlayerInfo().PropSk4++;
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Uses integer math first, then scales to a fraction in steps of 0.01. Example: CurExp 37 and
    /// maxExp 120 give 3700 / 120 = 30, then 30 / 100f = 0.3. maxExp must not be 0.
    /// </summary>
    public float GetPlayerExpPercent()
    {
        int maxExp = SQLiteDataManager.GetInstance().GetPlayerMaxExp(ManagerHelper.GetGameDataManager().GetPlayerInfo().Level);
        float percent = ManagerHelper.GetGameDataManager().GetPlayerInfo().CurExp * 100 / maxExp / 100f;
        return percent;
    }

    /// <summary>
    /// Applies absolute values from the server. The level comparison runs before the overwrite,
    /// because it needs the old level to flag Feature.UpGrade.
    /// </summary>
    public void AddPlayerExp(int type, int level, int exp)
    {
        if (ManagerHelper.GetGameDataManager().GetPlayerInfo().Level != level)
        {
            FeatureManager.GetInstance().SetMeetCondition(Feature.UpGrade, true);
        }

        ManagerHelper.GetGameDataManager().GetPlayerInfo().Type = type;
        ManagerHelper.GetGameDataManager().GetPlayerInfo().Level = level;
        ManagerHelper.GetGameDataManager().GetPlayerInfo().CurExp = exp;
    }

    /// <summary>
    /// Adds experience and levels up repeatedly while CurExp reaches the current level's MaxExp. If
    /// the starting level's MaxExp is 0 or less, it returns before adding anything and sends no
    /// event.
    /// </summary>
    public void AddPlayerExp(int value)
    {
        PlayerUpgradeExp upgradeData = SQLiteDataManager.GetInstance().GetPlayerUpgradeData(ManagerHelper.GetGameDataManager().GetPlayerInfo().Level);
        int maxExp = upgradeData.MaxExp;
        if (maxExp <= 0)
        {
            return;
        }

        PlayerInfo playerData = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        playerData.CurExp += value;

        // 体力值相关
        int lastPowerLimit = playerData.MaxPower;
        bool isUp = false;

        // The old level, diamonds and power are captured before the loop, so the notice shows the
        // total gained across several level-ups.
        int oldLv = playerData.Level;
        int oldDiamond = playerData.Diamond;
        int oldPower = playerData.CurPower;
        // Example: level 5 with MaxExp 100 and CurExp 90, plus 130, gives 220. The loop reaches
        // level 6 with 120 left; if level 6 needs 150, it stops there. A level whose MaxExp is 0
        // or less also ends the loop.
        while (maxExp > 0 && ManagerHelper.GetGameDataManager().GetPlayerInfo().CurExp >= maxExp)
        {
            FeatureManager.GetInstance().SetMeetCondition(Feature.UpGrade, true);

            playerData.Level++;
            playerData.CurExp -= maxExp;
            upgradeData = SQLiteDataManager.GetInstance().GetPlayerUpgradeData(ManagerHelper.GetGameDataManager().GetPlayerInfo().Level);
            maxExp = upgradeData.MaxExp;

            // 体力值上限
            playerData.MaxPower = upgradeData.PowerLimit;

            AddPlayerDiamond(upgradeData.Diamond);
            AddPlayerPow(upgradeData.Power);

            isUp = true;
        }

        if (isUp)
        {
            PlayerLevelUpNotice notice = PlayerLevelUpNotice.Create(GameObject.FindWithTag("MainCamera"));
            // The level shown comes from the last row read, which is the final level's row; the
            // deltas compare current values with those captured before the loop.
            notice.UpdateInfo(upgradeData.Level, playerData.CurPower - oldPower, playerData.Diamond - oldDiamond, lastPowerLimit, playerData.MaxPower);

            // 发送升级等级到SDK
            SDKHelp.UpdatePlayerInfo();
        }

        // The GetExp event is sent after every call that passes the MaxExp check, whether or not
        // the level changed.
        EventCustom ev = new EventCustom("GetExp");
        EventDispatcher.GetInstance().DispatchEvent(ev);
    }


    /// <summary>
    /// Returns 0 for any type other than 1 to 4.
    /// </summary>
    public int GetPropSkillNum(int type)
    {
        int num = 0;
        switch (type)
        {
            case 1:
                num = ManagerHelper.GetGameDataManager().GetPlayerInfo().PropSk1;
                break;
            case 2:
                num = ManagerHelper.GetGameDataManager().GetPlayerInfo().PropSk2;
                break;
            case 3:
                num = ManagerHelper.GetGameDataManager().GetPlayerInfo().PropSk3;
                break;
            case 4:
                num = ManagerHelper.GetGameDataManager().GetPlayerInfo().PropSk4;
                break;
            default:
                break;
        }
        return num;
    }

    /// <summary>
    /// Casts the int to UpgradeOptionType and raises that technology level by one. Only FoodSpeed
    /// and FoodMax also call DataChangeSystem.SetTechnologInfo with "Food". Unknown values do
    /// nothing.
    /// </summary>
    public void AddUpgradeOptionLevel(int type)
    {
        switch ((UpgradeOptionType)type)
        {
            case UpgradeOptionType.FoodSpeed:
                ManagerHelper.GetGameDataManager().GetPlayerInfo().UpSpLv++;
                DataChangeSystem.SetTechnologInfo("Food");
                break;
            case UpgradeOptionType.FoodMax:
                ManagerHelper.GetGameDataManager().GetPlayerInfo().UpMaxLv++;
                DataChangeSystem.SetTechnologInfo("Food");
                break;
            case UpgradeOptionType.SkillAtk:
                ManagerHelper.GetGameDataManager().GetPlayerInfo().UpSkLv++;
                break;
            case UpgradeOptionType.CityHp:
                ManagerHelper.GetGameDataManager().GetPlayerInfo().UpCityLv++;
                break;
            case UpgradeOptionType.FoodObtain:
                ManagerHelper.GetGameDataManager().GetPlayerInfo().UpPlLv++;
                break;
            case UpgradeOptionType.SkillCD:
                ManagerHelper.GetGameDataManager().GetPlayerInfo().UpCdLv++;
                break;
            case UpgradeOptionType.SoldierAtk:
                ManagerHelper.GetGameDataManager().GetPlayerInfo().UpAtkLv++;
                break;
            case UpgradeOptionType.SoldierHp:
                ManagerHelper.GetGameDataManager().GetPlayerInfo().UpPoLv++;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Uses the same type-to-field mapping as AddUpgradeOptionLevel and returns 0 for unknown
    /// types.
    /// </summary>
    public int GetUpgradeOptionLevel(UpgradeOptionType type)
    {
        int level = 0;
        switch (type)
        {
            case UpgradeOptionType.FoodSpeed:
                level = ManagerHelper.GetGameDataManager().GetPlayerInfo().UpSpLv;
                break;
            case UpgradeOptionType.FoodMax:
                level = ManagerHelper.GetGameDataManager().GetPlayerInfo().UpMaxLv;
                break;
            case UpgradeOptionType.SkillAtk:
                level = ManagerHelper.GetGameDataManager().GetPlayerInfo().UpSkLv;
                break;
            case UpgradeOptionType.CityHp:
                level = ManagerHelper.GetGameDataManager().GetPlayerInfo().UpCityLv;
                break;
            case UpgradeOptionType.FoodObtain:
                level = ManagerHelper.GetGameDataManager().GetPlayerInfo().UpPlLv;
                break;
            case UpgradeOptionType.SkillCD:
                level = ManagerHelper.GetGameDataManager().GetPlayerInfo().UpCdLv;
                break;
            case UpgradeOptionType.SoldierAtk:
                level = ManagerHelper.GetGameDataManager().GetPlayerInfo().UpAtkLv;
                break;
            case UpgradeOptionType.SoldierHp:
                level = ManagerHelper.GetGameDataManager().GetPlayerInfo().UpPoLv;
                break;
            default:
                break;
        }
        return level;
    }

    public int GetBattleStageID()
    {
        return m_BattleStageID;
    }

    public void SetBattleStageID(int id)
    {
        m_BattleStageID = id;
    }

    public void SetPropSkillInBattle(List<int> propSkills)
    {
        m_BattlePropskill = propSkills;
    }

    /// <summary>
    /// Creates an empty list on first use and stores it, so callers never get null and later calls
    /// return the same list.
    /// </summary>
    public List<int> GetPropSkillInBattle()
    {
        if (m_BattlePropskill == null)
        {
            m_BattlePropskill = new List<int>();
        }
        return m_BattlePropskill;
    }

    public void SetSupportData(SupportPlayer suppor)
    {
        m_supportPlayer = suppor;
    }

    public SupportPlayer GetSupportPlayer()
    {
        return m_supportPlayer;
    }
    
    /// <summary>
    /// After this, GetSupportPlayer returns null until SetSupportData is called again.
    /// </summary>
    public void ClearSupport()
    {
        m_supportPlayer = null;
    }

    /// <summary>
    /// Rebuilds both team lists from the soldiers' mark and teamPos. Mark 1 goes to team A, mark 2
    /// to team B, and other marks are ignored.
    /// </summary>
    public void SetPlayerSoldiers(List<PlayerSoldier> soldiers)
    {
        m_Soldiers = soldiers;
        // Five slots per team, with -1 meaning empty. teamPos must be 0 to 4, and a later soldier
        // with the same mark and slot overwrites an earlier one. Example: mark 1, teamPos 2, id 77
        // gives [-1, -1, 77, -1, -1].
        int[] teamAIds = new int[] { -1, -1, -1, -1, -1 };
        int[] teamBIds = new int[] { -1, -1, -1, -1, -1 };
        for (int i = 0; i < soldiers.Count; i++)
        {
            if (soldiers[i].mark == 1)
            {
                teamAIds[soldiers[i].teamPos] = soldiers[i].id;
            }else if (soldiers[i].mark == 2)
            {
                teamBIds[soldiers[i].teamPos] = soldiers[i].id;
            }
        }

        // New lists replace PlayerInfo's team lists as a whole instead of editing the old ones.
        List<int> teamAList = new List<int>(teamAIds);
        List<int> teamBList = new List<int>(teamBIds);
        SetPlayerTemaA(teamAList);
        SetPlayerTemaB(teamBList);
    }

    public void SetPlayerTemaA(List<int> teamA)
    {
        ManagerHelper.GetGameDataManager().GetPlayerInfo().ATeamList = teamA;
    }

    public void SetPlayerTemaB(List<int> teamB)
    {
        ManagerHelper.GetGameDataManager().GetPlayerInfo().BTeamList = teamB;
    }

    public List<PlayerSoldier> GetPlayerSoldiers()
    {
        return m_Soldiers;
    }

    /// <summary>
    /// Builds a new addition object from the current m_Treasures on each call.
    /// </summary>
    public Fight.TreasureAddition GetTreasureAddition()
    {
        return Fight.TreasureAddition.Create(m_Treasures);
    }

    public void SetTreasures(List<TreasureIntData> treasures)
    {
        m_Treasures = treasures;
    }

    public List<TreasureIntData> GetTreasures()
    {
        return m_Treasures;
    }

    /// <summary>
    /// Clears all three labels on the caller's own treasure objects before keeping the list.
    /// </summary>
    public void SetFriendTreasures(List<TreasureIntData> treasures)
    {
        for (int i = 0; i < treasures.Count; i++)
        {
            treasures[i].Label1 = 0;
            treasures[i].Label2 = 0;
            treasures[i].Label3 = 0;
        }
        m_FriendTreasures = treasures;
    }

    public List<TreasureIntData> GetFriendTreasures()
    {
        return m_FriendTreasures;
    }

    public void SetFriendCollect(FriendCollectData collect)
    {
        m_FriendCollect = collect;
    }

    /// <summary>
    /// Clears all three labels on every entry with this TrId, then returns the live list.
    /// </summary>
    public List<TreasureIntData> FlushTreasures(int trid)
    {
        for (int i = 0; i < m_Treasures.Count; i++)
        {
            if (trid == m_Treasures[i].TrId)
            {
                m_Treasures[i].Label1 = 0;
                m_Treasures[i].Label2 = 0;
                m_Treasures[i].Label3 = 0;
            }
        }
        return m_Treasures;
    }



    /// <summary>
    /// Only the soldier's mark changes to 1; PlayerInfo's team lists stay as they are until
    /// SetPlayerSoldiers rebuilds them.
    /// </summary>
    public void SetPlayerSoldierMark(int backId)
    {
        for (int i = 0; i < m_Soldiers.Count; i++)
        {
            if (backId == m_Soldiers[i].id)
            {
                m_Soldiers[i].mark = 1;

            }
        }
    }

    /// <summary>
    /// Mark 0 takes the soldier out of what GetSoldiersInTeam returns and what RemoveSoldier treats
    /// as a team member.
    /// </summary>
    public void SetPlayerSoldierMarkFalse(int backId)
    {
        for (int i = 0; i < m_Soldiers.Count; i++)
        {
            if (backId == m_Soldiers[i].id)
            {
                m_Soldiers[i].mark = 0;
            }
        }
    }

    /// <summary>
    /// In each entry, clears the label of the first slot whose fragment id matches. The else-if
    /// chain means at most one label per entry.
    /// </summary>
    public List<TreasureIntData> FlushPieceTreasures(int id)
    {
        for (int i = 0; i < m_Treasures.Count; i++)
        {
            if (id == m_Treasures[i].Fr1Id)
            {
                m_Treasures[i].Label1 = 0;
            }
            else if (id == m_Treasures[i].Fr2Id)
            {
                m_Treasures[i].Label2 = 0;
            }
            else if (id == m_Treasures[i].Fr3Id)
            {
                m_Treasures[i].Label3 = 0;
            }
        }
        return m_Treasures;
    }

    public void AddTreasureFragment(int id)
    {
        // Flags Feature.Treasure before any data changes, even when the fragment ends up filling
        // an existing slot.
        FeatureManager.GetInstance().SetMeetCondition(Feature.Treasure, true);
        int baseTrid = SQLiteDataManager.GetInstance().GetTreasureFragmentData(id).BaseId;
        int trid = SQLiteDataManager.GetInstance().GetTreasureFragmentData(id).TrId;
        
        bool isHas = false;
        
        // The fragment's BaseId chooses its slot: a remainder of 1 gives slot 1, 2 gives slot 2,
        // and 0 gives slot 3. Example: BaseId 14 gives 14 % 3 = 2, so Fr2Id.
        int pos = baseTrid % 3;
        if (m_Treasures != null && m_Treasures.Count > 0)
        {
            for (int i = 0; i < m_Treasures.Count; i++)
            {
                int newtrId = -100;
                // Scans every treasure's filled slots for a fragment sharing the new fragment's
                // BaseId. The result is the same on each outer pass, and it decides below whether
                // the slot's label is raised.
                for (int k = 0; k < m_Treasures.Count; k++)
                {
                    TreasureIntData tempData = m_Treasures[k];
                    if (tempData.Fr1Id != -1)
                    {
                        int Tr1 = SQLiteDataManager.GetInstance().GetTreasureFragmentData(tempData.Fr1Id).BaseId;
                        newtrId = baseTrid == Tr1 ? baseTrid : newtrId;
                    }
                    if (tempData.Fr2Id != -1)
                    {
                        int Tr2 = SQLiteDataManager.GetInstance().GetTreasureFragmentData(tempData.Fr2Id).BaseId;
                        newtrId = baseTrid == Tr2 ? baseTrid : newtrId;
                    }
                    if (tempData.Fr3Id != -1)
                    {
                        int Tr3 = SQLiteDataManager.GetInstance().GetTreasureFragmentData(tempData.Fr3Id).BaseId;
                        newtrId = baseTrid == Tr3 ? baseTrid : newtrId;
                    }
                }

                // Every entry with this TrId has the chosen slot set to the new fragment id.
                if (trid == m_Treasures[i].TrId)
                {
                    isHas = true;
                    // When a held fragment already shares the BaseId, only the slot id is replaced
                    // and the label is left as it was.
                    if (newtrId == baseTrid)
                    {
                        if (pos == 1)
                        {
                            m_Treasures[i].Fr1Id = id;
                        }
                        else if (pos == 2)
                        {
                            m_Treasures[i].Fr2Id = id;
                        }
                        else if (pos == 0)
                        {
                            m_Treasures[i].Fr3Id = id;

                        }
                    }
                    else
                    {
                        // When no held fragment shares the BaseId, the slot is filled and its
                        // label set to 1.
                        if (pos == 1)
                        {
                            m_Treasures[i].Fr1Id = id;
                            m_Treasures[i].Label1 = 1;
                        }
                        else if (pos == 2)
                        {
                            m_Treasures[i].Fr2Id = id;
                            m_Treasures[i].Label2 = 1;
                        }
                        else if (pos == 0)
                        {
                            m_Treasures[i].Fr3Id = id;
                            m_Treasures[i].Label3 = 1;
                        }
                    }

                }
            }
            // No entry had this TrId, so a new entry is added with only the chosen slot filled,
            // the other two set to -1, and only that slot's label at 1.
            if (!isHas)
            {
                isHas = false;
                TreasureIntData item = new TreasureIntData();
                item.TrId = SQLiteDataManager.GetInstance().GetTreasureFragmentData(id).TrId;
                if (pos == 1)
                {
                    item.Fr1Id = id;
                    item.Fr2Id = -1;
                    item.Fr3Id = -1;
                    item.Label1 = 1;
                    item.Label2 = 0;
                    item.Label3 = 0;

                }
                else if (pos == 2)
                {
                    item.Fr1Id = -1;
                    item.Fr2Id = id;
                    item.Fr3Id = -1;
                    item.Label1 = 0;
                    item.Label2 = 1;
                    item.Label3 = 0;
                }
                else if (pos == 0)
                {
                    item.Fr1Id = -1;
                    item.Fr2Id = -1;
                    item.Fr3Id = id;
                    item.Label1 = 0;
                    item.Label2 = 0;
                    item.Label3 = 1;
                }

                m_Treasures.Add(item);
            }

        }
        else
        {
            // When the list is null or empty, a new list replaces m_Treasures. Code still holding
            // an old empty list will not see this entry.
            TreasureIntData item = new TreasureIntData();
            m_Treasures = new List<TreasureIntData>();
            item.TrId = SQLiteDataManager.GetInstance().GetTreasureFragmentData(id).TrId;
            if (pos == 1)
            {
                item.Fr1Id = id;
                item.Fr2Id = -1;
                item.Fr3Id = -1;
                item.Label1 = 1;
                item.Label2 = 0;
                item.Label3 = 0;
            }
            else if (pos == 2)
            {
                item.Fr1Id = -1;
                item.Fr2Id = id;
                item.Fr3Id = -1;
                item.Label1 = 0;
                item.Label2 = 1;
                item.Label3 = 0;
            }
            else if (pos == 0)
            {
                item.Fr1Id = -1;
                item.Fr2Id = -1;
                item.Fr3Id = id;
                item.Label1 = 0;
                item.Label2 = 0;
                item.Label3 = 1;
            }

            m_Treasures.Add(item);
        }

        // Recomputes Num for every treasure after the insert. Any empty slot gives 0; otherwise
        // the three fragment stars are summed, divided by 9 and rounded to two places. Example:
        // stars 3, 3, 2 give 8 / 9 = 0.888..., stored as 0.89.
        int Star = 0;
        int Star1 = 0;
        int Star2 = 0;
        for (int i = 0; i < m_Treasures.Count; i++)
        {
            if (m_Treasures[i].Fr1Id != -1)
            {
                Star = ManagerHelper.GetDBDataManager().GetTreasureFragmentData(m_Treasures[i].Fr1Id).Star;
            }
            else
            {
                m_Treasures[i].Num = 0;
                continue;
            }
            if (m_Treasures[i].Fr2Id != -1)
            {
                Star1 = ManagerHelper.GetDBDataManager().GetTreasureFragmentData(m_Treasures[i].Fr2Id).Star;
            }
            else
            {
                m_Treasures[i].Num = 0;
                continue;
            }
            if(m_Treasures[i].Fr3Id != -1)
            {
                Star2 = ManagerHelper.GetDBDataManager().GetTreasureFragmentData(m_Treasures[i].Fr3Id).Star;
            }
            else
            {
                m_Treasures[i].Num = 0;
                continue;
            }
            int StarAll = Star + Star1 + Star2;

            m_Treasures[i].Num = Math.Round((double)StarAll / 9, 2);
        }

    }

    /// <summary>
    /// Returns an empty list when soldiers are not loaded. Otherwise it returns a new list holding
    /// the stored soldier objects with mark 1 or 2.
    /// </summary>
    public List<PlayerSoldier> GetSoldiersInTeam()
    {
        List<PlayerSoldier> soldiers = new List<PlayerSoldier>();
        if (m_Soldiers == null)
        {
            return soldiers;
        }

        for (int i = 0; i < m_Soldiers.Count; i++)
        {
            if (m_Soldiers[i].mark == 1 || m_Soldiers[i].mark == 2)
            {
                soldiers.Add(m_Soldiers[i]);
            }
        }

        return soldiers;
    }

    /// <summary>
    /// Takes a long id, compares it with each soldier's id, and returns the first match or null.
    /// </summary>
    public PlayerSoldier GetSoldier(long id)
    {
        for (int i = 0; i < m_Soldiers.Count; i++)
        {
            if (m_Soldiers[i].id == id)
            {
                return m_Soldiers[i];
            }
        }
        return null;
    }

    /// <summary>
    /// A soldier in either team is first cleared from the team slots, then removed from m_Soldiers.
    /// An unknown id only writes a log line.
    /// </summary>
    public void RemoveSoldier(int id)
    {
        PlayerSoldier soldier = GetSoldier(id);
        if (soldier != null)
        {
            if (soldier.mark == 1 || soldier.mark == 2)
            {
                RemoveSoldierFromTeam(id);
            }
            m_Soldiers.Remove(soldier);
        }
        else
        {
            Debug.Log("Can not find soldier!----->ID:" + id.ToString());
        }
    }

    /// <summary>
    /// The soldier's slot is cleared to -1 in both ATeamList and BTeamList.
    /// </summary>
    public void RemoveSoldierFromTeam(int id)
    {
        // Every matching slot in each list is cleared, not just the first. Slots already at -1 are
        // skipped by the first test.
        for (int i = 0; i < ManagerHelper.GetGameDataManager().GetPlayerInfo().ATeamList.Count; i++)
        {
            if (ManagerHelper.GetGameDataManager().GetPlayerInfo().ATeamList[i] != -1 && ManagerHelper.GetGameDataManager().GetPlayerInfo().ATeamList[i] == id)
            {
                ManagerHelper.GetGameDataManager().GetPlayerInfo().ATeamList[i] = -1;
            }
        }
        for (int i = 0; i < ManagerHelper.GetGameDataManager().GetPlayerInfo().BTeamList.Count; i++)
        {
            if (ManagerHelper.GetGameDataManager().GetPlayerInfo().BTeamList[i] != -1 && ManagerHelper.GetGameDataManager().GetPlayerInfo().BTeamList[i] == id)
            {
                ManagerHelper.GetGameDataManager().GetPlayerInfo().BTeamList[i] = -1;
            }
        }
    }

    /// <summary>
    /// Goes straight to the SQLite monster table; no player data is involved.
    /// </summary>
    public MonsterBase GetMonster(int id)
    {
        return SQLiteDataManager.GetInstance().GetMonsterData(id);
    }

    /// <summary>
    /// Same search as GetSoldier but with an int id: the first match, or null.
    /// </summary>
    public PlayerSoldier FindSoldier(int id)
    {
        for (int i = 0; i < m_Soldiers.Count; i++)
        {
            if (m_Soldiers[i].id == id)
            {
                return m_Soldiers[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Before keeping the data, removes the first star entry whose copiesId is 0. This edits the
    /// caller's object, and only the first such entry is removed because of the break.
    /// </summary>
    public void SetPlayerCopiesData(PlayerCopiesData data)
    {
        for (int i = 0; i < data.star.Count; i++)
        {
            if (data.star[i].copiesId == 0)
            {
                data.star.Remove(data.star[i]);
                break;
            }
        }
        m_copiesData = data;
    }

    /// <summary>
    /// Needs SetPlayerCopiesData to have run; the chapter list is returned live.
    /// </summary>
    public List<int> GetNormalCopiesChapterData()
    {
        return m_copiesData.chapter;
    }

    /// <summary>
    /// Appends without checking for duplicates, so the same chapter id can appear twice.
    /// </summary>
    public void SetNormalCopiesChapterData(int chapid)
    {
        m_copiesData.chapter.Add(chapid);
    }

    /// <summary>
    /// Returns the live star list, or null when no copies data is set.
    /// </summary>
    public List<NormalCopiesData> GetNormalCopiesData()
    {
        if (m_copiesData != null)
        {
            return m_copiesData.star;
        }

        return null;
    }

    /// <summary>
    /// Sums the stars of stages whose ids fall in the chapter's inclusive range from PublicTools.
    /// Example: range 101 to 110 with entries 101:3, 105:2 and 111:3 gives 5. Returns 0 when no
    /// copies data is set.
    /// </summary>
    public int GetNormalCopiesTotalStarData(int model, int chapId)
    {
        int minCopiesId = PublicTools.GetChapterMinCopiesId(model, chapId);
        int chapterMaxCopiesId = PublicTools.GetChapterMaxCopiesId(model, chapId);

        int totalStar = 0;
        if (m_copiesData != null)
        {
            for (int i = 0; i < m_copiesData.star.Count; i++)
            {
                if (m_copiesData.star[i].copiesId >= minCopiesId && m_copiesData.star[i].copiesId <= chapterMaxCopiesId)
                {
                    totalStar += m_copiesData.star[i].star;
                }
            }
        }

        return totalStar;
    }

    /// <summary>
    /// Keeps the best result for a stage: stored 2 with new 3 becomes 3, while new 1 leaves 2. The
    /// lookup below creates missing entries, so the else branch runs only when the star list or
    /// m_copiesData is null, and m_copiesData itself must already exist there.
    /// </summary>
    public void SetNormalCopiesData(int id, int star)
    {
        NormalCopiesData data = GetNormalCopiesData(id);
        if (data != null)
        {
            if (data.star < star)
            {
                data.star = star;
            }
        }
        else
        {
            data = new NormalCopiesData();
            data.copiesId = id;
            data.star = star;
            if (m_copiesData.star == null)
            {
                m_copiesData.star = new List<NormalCopiesData>();
            }
            m_copiesData.star.Add(data);
        }
    }


    /// <summary>
    /// On a miss with loaded data, adds a new entry with only copiesId set and returns it. Plain
    /// lookups therefore grow the star list, and such entries then appear in the list-returning
    /// overload.
    /// </summary>
    public NormalCopiesData GetNormalCopiesData(int id)
    {
        if (m_copiesData == null || m_copiesData.star == null)
        {
            return null;
        }

        for (int i = 0; i < m_copiesData.star.Count; i++)
        {
            if (m_copiesData.star[i].copiesId == id)
            {
                return m_copiesData.star[i];
            }
        }
        NormalCopiesData data = new NormalCopiesData();
        data.copiesId = id;
        m_copiesData.star.Add(data);
        return data;
    }

    /// <summary>
    /// Finds a special chapter by its chapter number; returns null when nothing matches or no data
    /// is set.
    /// </summary>
    public SpecialInfoData GetSpecialInfoData(int id)
    {
        if (m_copiesData == null)
        {
            return null;
        }

        for (int i = 0; i < m_copiesData.specialInfo.Count; i++)
        {
            if (m_copiesData.specialInfo[i].chapter == id)
            {
                return m_copiesData.specialInfo[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Searches every special chapter's entry list and returns the first stage with this copiesId,
    /// or null.
    /// </summary>
    public SpecialCopiesData GetSpecialCopiesData(int copiesId)
    {
        if (m_copiesData == null)
        {
            return null;
        }

        for (int i = 0; i < m_copiesData.specialInfo.Count; i++)
        {
            for (int j = 0; j < m_copiesData.specialInfo[i].entry.Count; j++)
            {
                if (m_copiesData.specialInfo[i].entry[j].copiesId == copiesId)
                {
                    return m_copiesData.specialInfo[i].entry[j];
                }
            }
        }

        return null;
    }

    public void SetPromoteSoldier(PlayerSoldier pSoldier)
    {
        promotingSoldier = pSoldier;
    }

    public PlayerSoldier GetPromoteSoldier()
    {
        return promotingSoldier;
    }

    /// <summary>
    /// Same lookup as FindSoldier: the first soldier whose id equals backId, or null.
    /// </summary>
    public PlayerSoldier GetSettleSolider(int backId)
    {
        for (int i = 0; i < m_Soldiers.Count; i++)
        {
            if(m_Soldiers[i].id == backId)
            {
                return m_Soldiers[i];
            } 
        }
        return null;
    }

    /// <summary>
    /// Takes the matching entry out of the item list, changes its Num, and adds it back at the end
    /// only if Num is still positive. A count that reaches zero or less drops the item: Num 2 with
    /// count -2 gives 0, so it is not re-added. If no entry matches, nothing is added, even for a
    /// positive count.
    /// </summary>
    public void AddPlayerItemCount(int itemId, int count)
    {
        List<ItemData> items = ManagerHelper.GetGameDataManager().GetItemList();
        ItemData data = null;
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].ItemId == itemId)
            {
                data = items[i];
                items.Remove(items[i]);
            }
        }
        if (data != null)
        {
            data.Num += count;
            if (data.Num > 0)
            {
                items.Add(data);
            }
        }
    }
}
