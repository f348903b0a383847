/*
 * Loads the game's static data tables from the "sharedconfig" asset bundle into in-memory lists
 * and answers lookups on them. OnInit fills most tables by calling LoadDataApi with a table name,
 * which reads "<name>.json.bytes" through LoadConfigData and parses it with LitJson into a list of
 * rows. Most getters either return the whole list, which callers then share and can change, or
 * scan it linearly and return the first match or null. Some tables are reshaped after loading:
 * guide steps are sorted and wrapped into GuideChildData, and the custom language file is grouped
 * by prefab. A few lookups are forwarded to SQLiteDataManager, whose LoadConfig runs near the end
 * of OnInit.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
using Debuger = LuaInterface.Debugger;

namespace LuaFramework.Manager 
{
    public class DBDataManager : View
    {
        List<SoldierBase> m_SoldierList = new List<SoldierBase>();
        List<SoldierModel> m_SoldierModelList = new List<SoldierModel>();
        List<EquipmentDataDB> m_EquipmentList = new List<EquipmentDataDB>();
        List<SoldierFamilyDB> m_SoldierFamilyList = new List<SoldierFamilyDB>();
        List<EquipmentUpgradeDB> m_EquipUpgradeList = new List<EquipmentUpgradeDB>();
        List<ErrorCodeDB> m_ErrorCodeList = new List<ErrorCodeDB>();
        List<SoldierExpInfo> m_SoldierExpInfoList = new List<SoldierExpInfo>();
        List<SoldierEvolveDB> m_SoldierEvolve = new List<SoldierEvolveDB>();
        List<LotteryBaseDB> m_LotteryList = new List<LotteryBaseDB>();
        List<PVPRankInfoDB> m_PVPRankInfo = new List<PVPRankInfoDB>();
        List<RouletteDataDB> m_RouletteList = new List<RouletteDataDB>();
        List<PropSkill> m_SkillList = new List<PropSkill>();
        List<SoldierPrice> m_soldierPrice = new List<SoldierPrice>();
        List<TreasureFragment> m_treasureFraments = new List<TreasureFragment>();
        List<TreasureDB> m_treasure = new List<TreasureDB>();
        List<SystemOpenDB> m_SystemOpen = new List<SystemOpenDB>();
        /// <summary>
        /// Public, so other code can read or replace these lists directly; ResetGuideChildData
        /// sorts m_GuideChildDB by Id in place.
        /// </summary>
        public List<GuideDB> m_GuideData = new List<GuideDB>();
        public List<GuideTempDB> m_GuideChildDB = new List<GuideTempDB>();
        /// <summary>
        /// Built from m_GuideChildDB by ResetGuideChildData and stays empty until OnInit has run;
        /// every guide step getter below searches this list, not the raw rows.
        /// </summary>
        List<GuideChildData> m_GuideChildData = new List<GuideChildData>();
        List<CardShopDB> m_CsDBList = new List<CardShopDB>();
        List<NoticeData> _listNotice = new List<NoticeData>();
        List<PVPRankRewardDB> m_PVPRankRewardList = new List<PVPRankRewardDB>();
        List<YingCaiShenData> _listYingCaiShen = new List<YingCaiShenData>();
        List<LanguageData> _listLanguage = new List<LanguageData>();
        List<LanguageTypeDB> _listLanguageType = new List<LanguageTypeDB>();
        /// <summary>
        /// Grouped by Prefab from the custom language file; only LoadLanguageJson writes it, and
        /// only for non-Chinese languages.
        /// </summary>
        Dictionary<string, List<LangageStructDB>> _listLanguageStruct = new Dictionary<string, List<LangageStructDB>>();
        List<SkillDB> m_SkillInfoList = new List<SkillDB>();
        List<SkillUpgradeDB> m_SkillUpInfoList = new List<SkillUpgradeDB>();
        List<TribeContributeDB> m_TribeContributeList = new List<TribeContributeDB>();
        List<TribeLogDB> m_TribeLogList = new List<TribeLogDB>();
        List<TribeInfoDB> m_TribeInfoList = new List<TribeInfoDB>();
        List<CountryInfoDB> m_CountryList = new List<CountryInfoDB>();
        List<Miscellaneous> m_miscellaneous = new List<Miscellaneous>();
        List<TribePostDB> m_TribePost = new List<TribePostDB>();
        List<SoldierLimit> m_soldierLimit = new List<SoldierLimit>();

        List<VipDB> m_vipList = new List<VipDB>();
        List<VipPriceDB> m_vipPriceList = new List<VipPriceDB>();
        List<VipDescDB> m_vipDescList = new List<VipDescDB>();
        List<ItemInfoData> m_ItemInfoList = new List<ItemInfoData>();
        List<CopiesItem> m_copiesItem = new List<CopiesItem>();
        List<CopiesDB> m_copies = new List<CopiesDB>();
        List<CompositeData> _composites = new List<CompositeData>();
        List<ReChargeRewardDB> _reChargeRewards = new List<ReChargeRewardDB>();
        List<DiamondShopDB> m_diamondShopList = new List<DiamondShopDB>();
        List<DiamondInfoDB> m_diamondInfoList = new List<DiamondInfoDB>();
        List<NotificationDB> m_NotificationList = new List<NotificationDB>();
        List<LotteryItemDB> m_lotteryItemList = new List<LotteryItemDB>();
        List<LotteryEquipmentDB> m_lotteryEquipmentList = new List<LotteryEquipmentDB>();
        List<TribeBossCopies> _tribeBossCopies = new List<TribeBossCopies>();

        List<FightPacksDB> _fightPacks = new List<FightPacksDB>();
        List<ChargingDB> _chargings = new List<ChargingDB>();

        List<UpgradeBase> m_upgradeBase = new List<UpgradeBase>();
		List<LoadingSoldierInfo> m_loadSoldierInfo = new List<LoadingSoldierInfo>();

        /// <summary>
        /// Does no loading; every table stays empty until OnInit is called.
        /// </summary>
        public DBDataManager()
        {
        }

        /// <summary>
        /// Must run before the getters are used, since until then their lists are empty and lookups
        /// return null or empty results. Each LoadDataApi call assigns a new list, so references
        /// handed out before a second OnInit keep pointing at the old data.
        /// </summary>
        public void OnInit()
        {
            m_miscellaneous = LoadDataApi<Miscellaneous>("miscellaneous");
            m_SoldierList = LoadDataApi<SoldierBase>("soldier");
            m_SoldierModelList = LoadDataApi<SoldierModel>("soldiermodel");
            m_PVPRankInfo = LoadDataApi<PVPRankInfoDB>("pvpreward");
            m_EquipmentList = LoadDataApi<EquipmentDataDB>("equipment");
            m_SoldierFamilyList = LoadDataApi<SoldierFamilyDB>("soldierfamily");
            m_EquipUpgradeList = LoadDataApi<EquipmentUpgradeDB>("upgradeequipment");
            m_ErrorCodeList = LoadDataApi<ErrorCodeDB>("errorcode");
            m_SoldierExpInfoList = LoadDataApi<SoldierExpInfo>("roleexp");
            m_LotteryList = LoadDataApi<LotteryBaseDB>("lottery");
            m_RouletteList = LoadDataApi<RouletteDataDB>("roulette");
            m_SkillList = LoadDataApi<PropSkill>("propskill");
            m_soldierPrice = LoadDataApi<SoldierPrice>("soldierprice");
            m_treasureFraments = LoadDataApi<TreasureFragment>("fragment");
            m_treasure = LoadDataApi<TreasureDB>("treasure");
            m_SystemOpen = LoadDataApi<SystemOpenDB>("opensystem");
            m_GuideData = LoadDataApi<GuideDB>("guide");
            m_GuideChildDB = LoadDataApi<GuideTempDB>("guidestep");
            // Both branches fill the same m_CsDBList, so GetCardDBbyId works the same for either
            // table. This check runs before LoadConfigManage below, so it sees ConfigManager.type
            // as it stands before SetConfig is called.
            if (ConfigManager.type != ConfigManager.ClientType.DianXin)
            {
                m_CsDBList = LoadDataApi<CardShopDB>("dijingshop");
            }
            else
            {
                m_CsDBList = LoadDataApi<CardShopDB>("reviewshop");
            }
            _listNotice = LoadDataApi<NoticeData>("systembroad");
            m_SkillInfoList = LoadDataApi<SkillDB>("skill");
            m_SkillUpInfoList = LoadDataApi<SkillUpgradeDB>("skillupgrade");
            _listYingCaiShen = LoadDataApi<YingCaiShenData>("yingcaishen");
            _listLanguageType = LoadDataApi<LanguageTypeDB>("languagetype");
            m_TribeContributeList = LoadDataApi<TribeContributeDB>("tribedonate");

            m_TribeLogList = LoadDataApi<TribeLogDB>("tribejournal");
            m_TribeInfoList = LoadDataApi<TribeInfoDB>("tribeinfo");
            m_CountryList = LoadDataApi<CountryInfoDB>("country");
            m_TribePost = LoadDataApi<TribePostDB>("tribepost");
            m_soldierLimit = LoadDataApi<SoldierLimit>("soldierlimit");
            m_vipList = LoadDataApi<VipDB>("vip");
            m_vipPriceList = LoadDataApi<VipPriceDB>("price");
            m_vipDescList = LoadDataApi<VipDescDB>("vipintro");
            m_ItemInfoList = LoadDataApi<ItemInfoData>("iteminfo");
            m_copiesItem = LoadDataApi<CopiesItem>("copiesitem");
            m_copies = LoadDataApi<CopiesDB>("copies");
            _composites = LoadDataApi<CompositeData>("composite");
            _reChargeRewards = LoadDataApi<ReChargeRewardDB>("rechargereward");
            m_diamondShopList = LoadDataApi<DiamondShopDB>("buydiamond");
            m_diamondInfoList = LoadDataApi<DiamondInfoDB>("commodity");
            m_lotteryItemList = LoadDataApi<LotteryItemDB>("lotteryitem");
            m_lotteryEquipmentList = LoadDataApi<LotteryEquipmentDB>("lotteryequipment");
            m_SoldierEvolve = LoadDataApi<SoldierEvolveDB>("soldierevolve");
            _tribeBossCopies = LoadDataApi<TribeBossCopies>("tribebosscopies");
            m_NotificationList = LoadDataApi<NotificationDB>("notifications");
            _fightPacks = LoadDataApi<FightPacksDB>("fightpacks");
            _chargings = LoadDataApi<ChargingDB>("charging");
            m_upgradeBase = LoadDataApi<UpgradeBase>("upgrade");
            m_loadSoldierInfo = LoadDataApi<LoadingSoldierInfo>("loadingshow");

            // Runs after the plain tables. It is public and rebuilds _listLanguage each time, so
            // calling it again after ConfigManager.language changes reloads the text.
            LoadLanguageJson();

            // The config text is passed to ConfigManager.SetConfig before
            // SQLiteDataManager.LoadConfig runs on the next line.
            LoadConfigManage();
            SQLiteDataManager.GetInstance().LoadConfig();
            // Must come after the "guidestep" load above, because it sorts m_GuideChildDB and
            // builds m_GuideChildData from it.
            ResetGuideChildData();
        }
        /// <summary>
        /// Picks the language table by ConfigManager.language. Chinese reads "language", and any other
        /// language reads "language_" plus the enum name. Only non-Chinese languages also load
        /// "&lt;language&gt;Custom.json", grouped by Prefab.
        /// </summary>
        public void LoadLanguageJson()
        {
            string name = "language";
            if (ConfigManager.language != ConfigManager.LanguageType.Chinese)
            {
                // The enum turns into its member name in this concatenation, so the table read by
                // LoadDataApi is "language_" plus that name plus ".json.bytes".
                name += "_" + ConfigManager.language;
            }
            _listLanguage = LoadDataApi<LanguageData>(name);
            if(ConfigManager.language != ConfigManager.LanguageType.Chinese)
            {
                // Starts empty so that a missing custom asset still reaches the parser, rather
                // than failing on a null TextAsset.
                string json = string.Empty;
                TextAsset result = ManagerHelper.GetResManager().LoadLanguageTextAsset(ConfigManager.language + "Custom.json");


                if (result != null)
                {
                    json = result.text;
                }

                // Each parsed entry carries a Prefab name, which is the grouping key below.
                List<LangageStructDB> langList = JsonMapper.ToObject<List<LangageStructDB>>(json);
                // Cleared before refilling, so a second load does not add entries on top of the
                // previous language's.
                _listLanguageStruct.Clear();
                // If the parser gives null, the dictionary stays empty and GetLanguageStructList
                // returns null for every prefab.
                if (langList != null)
                {
                    for (int i = 0; i < langList.Count; i++)
                    {
                        // The first entry for a prefab creates its list, and later entries with
                        // the same Prefab keep their file order. For example, entries A(p1), B(p2)
                        // and C(p1) give p1 -> [A, C] and p2 -> [B].
                        if (_listLanguageStruct.ContainsKey(langList[i].Prefab) == false)
                        {
                            _listLanguageStruct[langList[i].Prefab] = new List<LangageStructDB>();
                        }
                        _listLanguageStruct[langList[i].Prefab].Add(langList[i]);
                    }
                }               
            }
        }

        public List<LanguageTypeDB> GetLanguageTypeList()
        {
            return _listLanguageType;
        }
        /// <summary>
        /// Returns the cached list itself, so any change the caller makes alters the stored data.
        /// Returns null for an unknown prefab. Under Chinese, LoadLanguageJson neither fills nor
        /// clears the dictionary, so it keeps whatever an earlier non-Chinese load left there, or
        /// stays empty.
        /// </summary>
        public List <LangageStructDB> GetLanguageStructList(string prefab)
        {
            if (_listLanguageStruct.ContainsKey(prefab))
            {
                return _listLanguageStruct[prefab];
            }
            return null;
        }
		/// <summary>
		/// Returns null when the "loadingshow" table is empty. Otherwise it picks one row uniformly
		/// at random; the int overload of Random.Range excludes its upper bound, so with 3 rows the
		/// index is 0, 1 or 2.
		/// </summary>
		public LoadingSoldierInfo GetLoadSoldierInfo()
		{
			LoadingSoldierInfo data = null;
			if (m_loadSoldierInfo.Count != 0)
			{
				data = m_loadSoldierInfo [UnityEngine.Random.Range(0, m_loadSoldierInfo.Count)];
			}
			return data;
		}

		//获取sdk code
		public string GetSDKShopCode(string channel,int type,string goodsId)
		{
			Debug.Log("GetSDKShopCode "+type+" , "+ goodsId);
			Debug.Log("channel "+channel);
			for (int i = 0; i < _chargings.Count; i++) 
			{
				if (_chargings[i].Operator == channel && _chargings[i].Type == type && _chargings[i].GoodsId == goodsId) 
				{
					Debug.Log("GetSDKShopCode "+_chargings[i].Code);
					return _chargings[i].Code;
				}
			}
			Debug.Log("GetSDKShopCode not find ");
			return string.Empty;
		}

        //加载configmanage
        public static void LoadConfigManage()
        {
            ResourcesManager resMgr = AppFacade.Instance.GetManager<ResourcesManager>("ResourcesManager");
            string path = "configmanager";
            TextAsset textObj = null;
            AssetBundle abObj = resMgr.GetSharedBundle("sharedconfig");
            if (abObj != null)
            {
                textObj = abObj.LoadAsset(path + ".txt.bytes") as TextAsset;
            }
            string jsonStr = string.Empty;
            if (textObj != null)
            {
                jsonStr = textObj.text;
            }
            ConfigManager.SetConfig(jsonStr);

        }

        public List<UpgradeBase> GetUpgradeData()
        {
            return m_upgradeBase;
        }

        /// <summary>
        /// Not read from the JSON tables; the call is forwarded to SQLiteDataManager, which OnInit
        /// prepares through LoadConfig.
        /// </summary>
        public UpgradeCost GetUpgradeCostData(int level, int type)
        {
            return SQLiteDataManager.GetInstance().GetUpgradeCostData(level, type);
        }

        /// <summary>
        /// Linear scan; the first row with the id is returned, and null when none has it.
        /// </summary>
        public FightPacksDB GetFightPacksData(int id)
        {
            for (int i = 0; i < _fightPacks.Count; i++)
            {
                if (_fightPacks[i].Id == id)
                {
                    return _fightPacks[i];
                }
            }

            return null;
        }
        /// <summary>
        /// Linear scan by Path on every call. A missing key returns the key itself rather than
        /// null, so the untranslated key shows instead of crashing the caller.
        /// </summary>
        public string GetLanguage(string key)
        {
            for (int i = 0; i < _listLanguage.Count; i++)
            {
                LanguageData l = _listLanguage[i];
                if (l.Path == key)
                {
                    return l.Content;
                }
            }
            return key;
        }
        /// <summary>
        /// Returns raw bytes from the resource manager and leaves the cached language tables
        /// untouched, unlike LoadLanguageJson.
        /// </summary>
        public static byte[] LoadLanguageData(string language)
        {
            return ManagerHelper.GetResManager().LoadLanguageAsset(language);
        }
        /// <summary>
        /// Monster rows come from SQLiteDataManager, not from a JSON table loaded here.
        /// </summary>
        public MonsterBase GetMonsterData(int id)
        {
            return SQLiteDataManager.GetInstance().GetMonsterData(id);
        }
        public List<TribeBossCopies> GetTribeBossCopies()
        {
            return _tribeBossCopies;
        }
        /// <summary>
        /// List.Find returns the first row whose Id matches, or the type's default when no row
        /// does.
        /// </summary>
        public TribeBossCopies GetTribeBossCopy(int id)
        {
            return _tribeBossCopies.Find(delegate (TribeBossCopies data) { return data.Id == id; });
        }

        public List<NotificationDB> GetNotifications()
        {
            return m_NotificationList;
        }

        public List<ReChargeRewardDB> GetReChargeRewards()
        {
            return _reChargeRewards;
        }

        /// <summary>
        /// A row matches only when both SId and Star equal the arguments.
        /// </summary>
        public SoldierEvolveDB GetSoldierEvolveDB(int sid, int star)
        {
            return m_SoldierEvolve.Find(delegate (SoldierEvolveDB data) { return data.SId == sid && data.Star == star; });
        }

        public List<CompositeData> GetComposites()
        {
            return _composites;
        }

        /// <summary>
        /// Builds a new list on each call, in table order, holding the copy's rows whose GdsType
        /// equals type. An unknown copy gives an empty list, never null.
        /// </summary>
        public List<CopiesItem> GetCopiesItem(int copiesID, int type)
        {
            List<CopiesItem> itemList = new List<CopiesItem>();

            for (int i = 0; i < m_copiesItem.Count; i++)
            {
                if (m_copiesItem[i].CopiesId == copiesID && m_copiesItem[i].GdsType == type)
                {
                    itemList.Add(m_copiesItem[i]);
                }
            }

            return itemList;
        }
        /// <summary>
        /// Same scan without the GdsType filter, so it returns every row of the copy.
        /// </summary>
        public List<CopiesItem> GetCopiesItem(int copiesID)
        {
            List<CopiesItem> itemList = new List<CopiesItem>();

            for (int i = 0; i < m_copiesItem.Count; i++)
            {
                if (m_copiesItem[i].CopiesId == copiesID)
                {
                    itemList.Add(m_copiesItem[i]);
                }
            }

            return itemList;

        }
        public CompositeData GetCompositeById(int id)
        {
            return _composites.Find(delegate (CompositeData data) { return data.Id == id; });
        }
        public List<CopiesDB> GetCopies()
        {
            return m_copies;
        }

        public CopiesDB GetCopiesDBData(int id)
        {
            return m_copies.Find(delegate (CopiesDB data) { return data.Id == id; });
        }

        /// <summary>
        /// Returns the shared table itself, unlike the GetCopiesItem overloads, which return fresh
        /// lists.
        /// </summary>
        public List<CopiesItem> GetCopiesItems()
        {
            return m_copiesItem;
        }

        public ItemInfoData GetItemInfoData(int itemId)
        {
            for (int i = 0; i < m_ItemInfoList.Count; i++)
            {
                if (m_ItemInfoList[i].Id == itemId)
                {
                    return m_ItemInfoList[i];
                }
            }

            return null;
        }

        public List<ItemInfoData> GetAllItemInfos()
        {
            return m_ItemInfoList;
        }

        public DiamondInfoDB GetDiamondInfoData(int id)
        {
            return m_diamondInfoList.Find(delegate (DiamondInfoDB data) { return data.Id == id; });
        }

        public DiamondShopDB GetDiamondShopDescData(int id)
        {
            return m_diamondShopList.Find(delegate (DiamondShopDB data) { return data.Id == id; });
        }

        /// <summary>
        /// Matches the VIP level field rather than an Id column.
        /// </summary>
        public VipDB GetVipData(int id)
        {
            return m_vipList.Find(delegate (VipDB data) { return data.VIP == id; });
        }

        /// <summary>
        /// Sorts the shared m_vipList in place by ascending VIP, then returns the lowest VIP level
        /// whose Fund flag is 1. For example, if levels 0 to 5 have Fund set only at 3 and 4, the
        /// result is 3. It returns 0 when no row has the flag, which looks the same as level 0
        /// having it. The in-place sort also reorders the list that the other VIP methods scan.
        /// </summary>
        public int GetFundOpen()
        {
            m_vipList.Sort(delegate (VipDB x, VipDB y) { return x.VIP - y.VIP; });

            for (int i = 0; i < m_vipList.Count; i++)
            {
                if (m_vipList[i].Fund == 1)
                {
                    return m_vipList[i].VIP;
                }
            }

            return 0;
        }

        /// <summary>
        /// Same pattern as GetFundOpen for the Fastclear flag, and it sorts the shared list again
        /// on each call.
        /// </summary>
        public int GetFastClearOpen()
        {
            m_vipList.Sort(delegate (VipDB x, VipDB y) { return x.VIP - y.VIP; });

            for (int i = 0; i < m_vipList.Count; i++)
            {
                if (m_vipList[i].Fastclear == 1)
                {
                    return m_vipList[i].VIP;
                }
            }

            return 0;
        }

        /// <summary>
        /// Finds the highest VIP in one pass, so it does not depend on the list order that
        /// GetFundOpen leaves. On a tie the earlier row is kept, because the test is strictly
        /// greater.
        /// </summary>
        public VipDB GetMaxVipData()
        {
            VipDB maxData = m_vipList[0];
            for (int i = 1; i < m_vipList.Count; i++)
            {
                if (m_vipList[i].VIP > maxData.VIP)
                {
                    maxData = m_vipList[i];
                }
            }
            
            return maxData;
        }

        public VipPriceDB GetVipPriceData(int id)
        {
            // Matches the Num field rather than an Id.
            return m_vipPriceList.Find(delegate (VipPriceDB data) { return data.Num == id; });
        }

        public VipDescDB GetVipDescData(int id)
        {
            return m_vipDescList.Find(delegate (VipDescDB data) { return data.Id == id; });
        }

        /// <summary>
        /// Returns the result of SoldierLimitRe.Create on the first row with the id, not the raw
        /// table row. Returns null when no row has the id.
        /// </summary>
        public SoldierLimitRe GetSoldierLimitInfo(int id)
        {
            for (int i = 0; i < m_soldierLimit.Count; i++)
            {
                if (m_soldierLimit[i].Id == id)
                {
                    return SoldierLimitRe.Create(m_soldierLimit[i]);
                }
            }

            return null;
        }
        public Miscellaneous GetMiscellInfo(int id)
        {
            return m_miscellaneous.Find(delegate (Miscellaneous data) { return data.Id == id; });
        }

        public CountryInfoDB GetCountryInfo(int id)
        {
            return m_CountryList.Find(delegate (CountryInfoDB data) { return data.Id == id; });
        }
        public List<CountryInfoDB> GetCountryInfoList()
        {
            return m_CountryList;
        }
        public TribeContributeDB GetTribeInfo(int id)
        {
            return m_TribeContributeList.Find(delegate (TribeContributeDB data) { return data.Id == id; });
        }
        public SkillDB GetSkillInfo(int id)
        {
            // Matches SkillID rather than an Id field.
            return m_SkillInfoList.Find(delegate (SkillDB data) { return data.SkillID == id; });
        }

        public SkillUpgradeDB GetSkillUpInfo(int pos, int lv)
        {
            // Both the slot position and the level must match; the arguments are pos then lv.
            return m_SkillUpInfoList.Find(delegate (SkillUpgradeDB data) { return data.lv == lv && data.setpos == pos; });
        }


        public CardShopDB GetCardDBbyId(int id)
        {
            return m_CsDBList.Find(delegate (CardShopDB data) { return data.Id == id; });
        }

        public List<SoldierBase> GetSoldierList()
        {
            return m_SoldierList;
        }
        /// <summary>
        /// Matches the row Id. The two-argument overload below matches on BaseId and Star instead.
        /// </summary>
        public SoldierBase GetSoldierBase(int id)
        {
            return m_SoldierList.Find(delegate (SoldierBase data) { return data.Id == id; });
        }
        /// <summary>
        /// Clears first so that repeated calls do not duplicate steps. It then sorts the public
        /// m_GuideChildDB by Id in place and wraps each row, so m_GuideChildData ends up in
        /// ascending Id order. The comparer x.Id - y.Id returns a negative, zero or positive
        /// result, as Sort requires, as long as the difference fits in an int.
        /// </summary>
        void ResetGuideChildData()
        {
            m_GuideChildData.Clear();

            m_GuideChildDB.Sort(delegate (GuideTempDB x, GuideTempDB y) { return x.Id - y.Id; });
            for (int i = 0; i < m_GuideChildDB.Count; i++)
            {
                m_GuideChildData.Add(GuideChildData.Create(m_GuideChildDB[i]));
            }
        }

        public SoldierBase GetSoldierBase(int baseID, int star)
        {
            return m_SoldierList.Find(delegate (SoldierBase data) { return data.BaseId == baseID && data.Star == star; });
        }

        /// <summary>
        /// PType and Level must both match. The overload below ignores PType and returns the first
        /// row at that level in table order.
        /// </summary>
        public SoldierExpInfo GetSoldierExp(int type, int level)
        {
            return m_SoldierExpInfoList.Find(delegate (SoldierExpInfo data) { return data.PType == type && data.Level == level; });
        }
        public SoldierExpInfo GetSoldierExp(int level)
        {
            return m_SoldierExpInfoList.Find(delegate (SoldierExpInfo data) { return data.Level == level; });
        }

        /// <summary>
        /// Collects every soldier row sharing baseID into a new list and sorts it by ascending
        /// Star, so index 0 holds the lowest star. For example, rows with stars 3, 1, 2 come back
        /// as 1, 2, 3. List.Sort is not stable, so rows with equal Star may swap. An unknown baseID
        /// gives an empty list.
        /// </summary>
        public List<SoldierBase> GetEvolveSoldierList(int baseID)
        {
            List<SoldierBase> soldierBaseList = new List<SoldierBase>();
            for (int i = 0; i < m_SoldierList.Count; i++)
            {
                if (baseID == m_SoldierList[i].BaseId)
                {
                    soldierBaseList.Add(m_SoldierList[i]);
                }
            }
            soldierBaseList.Sort(delegate (SoldierBase x, SoldierBase y) { return x.Star - y.Star; });
            return soldierBaseList;
        }

        public List<SoldierModel> GetSoldierModelList()
        {
            return m_SoldierModelList;
        }

        public SoldierModel GetSoldierModelById(int id)
        {
            return m_SoldierModelList.Find(delegate (SoldierModel data) { return data.Id == id; });
        }

        public List<EquipmentDataDB> GetEquipmentList()
        {
            return m_EquipmentList;
        }

        public EquipmentDataDB GetEquipmentData(int id)
        {
            return m_EquipmentList.Find(delegate (EquipmentDataDB data) { return data.Id == id; });
        }

        /// <summary>
        /// Returns a new list of rows with ItemType 5 whose weight column, picked by the weight
        /// argument, is not -1; -1 marks the row as excluded from that column. weight must be 1 to
        /// 4, and any other value gives an empty list. For example, with weight 2, a type-5 row
        /// whose Weight2 is -1 is skipped even if its Weight1 is set.
        /// </summary>
        public List<LotteryItemDB> GetLotteryItem(int weight)
        {
            List<LotteryItemDB> dbList = new List<LotteryItemDB>();

            for (int i = 0; i < m_lotteryItemList.Count; i++)
            {
                if (m_lotteryItemList[i].ItemType == 5)
                {
                    if (weight == 1 && m_lotteryItemList[i].Weight1 != -1)
                    {
                        dbList.Add(m_lotteryItemList[i]);
                    }
                    else if (weight == 2 && m_lotteryItemList[i].Weight2 != -1)
                    {
                        dbList.Add(m_lotteryItemList[i]);
                    }
                    else if (weight == 3 && m_lotteryItemList[i].Weight3 != -1)
                    {
                        dbList.Add(m_lotteryItemList[i]);
                    }
                    else if (weight == 4 && m_lotteryItemList[i].Weight4 != -1)
                    {
                        dbList.Add(m_lotteryItemList[i]);
                    }
                }
            }

            return dbList;
        }

        /// <summary>
        /// Same column filter as GetLotteryItem, but for rows with ItemType 13. It reads
        /// m_lotteryItemList and returns LotteryItemDB rows.
        /// </summary>
        public List<LotteryItemDB> GetLotteryEquipment(int weight)
        {
            List<LotteryItemDB> dbList = new List<LotteryItemDB>();

            for (int i = 0; i < m_lotteryItemList.Count; i++)
            {
                if (m_lotteryItemList[i].ItemType == 13)
                {
                    if (weight == 1 && m_lotteryItemList[i].Weight1 != -1)
                    {
                        dbList.Add(m_lotteryItemList[i]);
                    }
                    else if (weight == 2 && m_lotteryItemList[i].Weight2 != -1)
                    {
                        dbList.Add(m_lotteryItemList[i]);
                    }
                    else if (weight == 3 && m_lotteryItemList[i].Weight3 != -1)
                    {
                        dbList.Add(m_lotteryItemList[i]);
                    }
                    else if (weight == 4 && m_lotteryItemList[i].Weight4 != -1)
                    {
                        dbList.Add(m_lotteryItemList[i]);
                    }
                }
            }

            return dbList;

        }

        /// <summary>
        /// Finds the lottery row by id; the loop does not stop early, so if ids repeat the last
        /// match wins. Its Weight picks the column in GetLotteryItem, and each ItemId is mapped to
        /// a soldier through GetSoldierBase(int). Item ids with no soldier row are dropped, so the
        /// result can be shorter than the item list. An unknown lottery id gives an empty list.
        /// </summary>
        public List<SoldierBase> GetLotteryList(int id)
        {
            List<SoldierBase> list = new List<SoldierBase>();

            LotteryBaseDB dbData = null;

            for (int i = 0; i < m_LotteryList.Count; i++)
            {
                if (id == m_LotteryList[i].Id)
                {
                    dbData = m_LotteryList[i];
                }
            }

            if (dbData != null)
            {
                SoldierBase soldierBase = null;
                List<LotteryItemDB> itemDBList = GetLotteryItem(dbData.Weight);
                if (itemDBList.Count != 0)
                {
                    for (int j = 0; j < itemDBList.Count; j++)
                    {
                        soldierBase = GetSoldierBase(itemDBList[j].ItemId);
                        if (soldierBase != null)
                        {
                            list.Add(soldierBase);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Equipment version of GetLotteryList. The lottery row is found the same way, but items
        /// come from GetLotteryEquipment and each ItemId is mapped through GetEquipmentData.
        /// </summary>
        public List<EquipmentDataDB> GetEquipList(int id)
        {
            List<EquipmentDataDB> list = new List<EquipmentDataDB>();

            LotteryBaseDB dbData = null;

            for (int i = 0; i < m_LotteryList.Count; i++)
            {
                if (id == m_LotteryList[i].Id)
                {
                    dbData = m_LotteryList[i];
                }
            }

            if (dbData != null)
            {
                EquipmentDataDB soldierBase = null;
                List<LotteryItemDB> itemDBList = GetLotteryEquipment(dbData.Weight);
                if (itemDBList.Count != 0)
                {
                    for (int j = 0; j < itemDBList.Count; j++)
                    {
                        soldierBase = GetEquipmentData(itemDBList[j].ItemId);
                        if (soldierBase != null)
                        {
                            list.Add(soldierBase);
                        }
                    }
                }
            }

            return list;
        }

        public List<SoldierFamilyDB> GetSoldierFamilyList()
        {
            return m_SoldierFamilyList;
        }

        public SoldierFamilyDB GetSoldierFamilyData(int id)
        {
            return m_SoldierFamilyList.Find(delegate (SoldierFamilyDB data) { return data.Id == id; });
        }

        public EquipmentUpgradeDB GetEquipmentUpgradeData(int level, int star)
        {
            return m_EquipUpgradeList.Find(delegate (EquipmentUpgradeDB data) { return data.Level == level && data.Star == star; });
        }

        public ItemBase GetItemBase(int id)
        {
            ItemBase itemBase = new ItemBase();
            itemBase.Id = id;

            
            return itemBase;
        }

        public ErrorCodeDB GetErrorCodeData(int id)
        {
            // Matches the Code field against id.
            return m_ErrorCodeList.Find(delegate (ErrorCodeDB data) { return data.Code == id; });
        }

        public LotteryBaseDB GetLotteryBase(int id)
        {
            return m_LotteryList.Find(delegate (LotteryBaseDB data) { return data.Id == id; });
        }

        public RouletteDataDB GetRouletteData(int id)
        {
            return m_RouletteList.Find(delegate (RouletteDataDB data) { return data.Id == id; });
        }

        public PropSkill GetPropSkillData(int id)
        {
            return m_SkillList.Find(delegate (PropSkill data) { return data.Id == id; });
        }

        /// <summary>
        /// Among rows of the given type whose CopiesId is at most copiesID, returns the one with
        /// the highest Level; on a tie the earlier row is kept. For example, rows of that type with
        /// (CopiesId 1, Level 1), (3, 2) and (5, 3) and a copiesID of 4 give the Level 2 row.
        /// Returns null when no row qualifies.
        /// </summary>
        public PropSkill GetMaxLevelPropSkill(int copiesID, int type)
        {
            PropSkill newPropSkill = null;

            for (int i = 0; i < m_SkillList.Count; i++)
            {
                if (m_SkillList[i].Type == type && m_SkillList[i].CopiesId <= copiesID)
                {
                    if (newPropSkill == null)
                    {
                        newPropSkill = m_SkillList[i];
                    }

                    if (m_SkillList[i].Level > newPropSkill.Level)
                    {
                        newPropSkill = m_SkillList[i];
                    }
                }
            }

            return newPropSkill;
        }

        /// <summary>
        /// Shared loader behind every table in OnInit. It appends ".json.bytes" to the table name,
        /// reads the text and parses it as a JSON array of T. A missing or empty asset is logged
        /// and gives a new empty list instead of null.
        /// </summary>
        public static List<T> LoadDataApi<T>(string path)
        {
            string jsonStr = string.Empty;
            jsonStr = LoadConfigData(path + ".json.bytes");
            if (string.IsNullOrEmpty(jsonStr))
            {
                Debuger.Log("LoadData Error:" + path);
                return new List<T>();
            }
            return JsonMapper.ToObject<List<T>>(jsonStr);
        }

        /// <summary>
        /// Loads a TextAsset by its full asset name from the "sharedconfig" bundle. When the bundle
        /// or the asset is missing, it logs an error and returns string.Empty, which LoadDataApi
        /// turns into an empty table.
        /// </summary>
        public static string LoadConfigData(string path)
        {
            string jsonStr = string.Empty;
            TextAsset textObj = null;
            AssetBundle abObj = ManagerHelper.GetResManager().GetSharedBundle("sharedconfig");
            // 二进制文件加载
            if (abObj != null)
            {
                textObj = abObj.LoadAsset(path) as TextAsset;
            }

            if (textObj != null)
            {
                jsonStr = textObj.text;
            }
            else
            {
                UnityEngine.Debug.LogError("no textObj " + path);
            }
            return jsonStr;
        }


        /// <summary>
        /// The level argument is compared with the row Id, so each price row's Id is a level.
        /// </summary>
        public SoldierPrice GetSoldierPrice(int level)
        {
            for (int i = 0; i < m_soldierPrice.Count; i++)
            {
                if (m_soldierPrice[i].Id == level)
                {
                    return m_soldierPrice[i];
                }
            }

            return null;
        }
        /// <summary>
        /// Reads the StarN column of the row whose Id equals level, for a star of 1 to 8; any other
        /// star leaves the price at 0. For example, star 3 returns that row's Star3. Negative table
        /// values are raised to 0, with a log line.
        /// </summary>
        public int CaculateSoldierPrice(int level, int star)
        {
            int price = 0;
            SoldierPrice data = GetSoldierPrice(level);
            switch (star)
            {
                case 1: price = data.Star1; break;
                case 2: price = data.Star2; break;
                case 3: price = data.Star3; break;
                case 4: price = data.Star4; break;
                case 5: price = data.Star5; break;
                case 6: price = data.Star6; break;
                case 7: price = data.Star7; break;
                case 8: price = data.Star8; break;
                default:
                    break;
            }
            if (price < 0)
            { price = 0; Debug.Log("Error price data!"); }
            return price;
        }

        public TreasureDB GetTreasureData(int id)
        {
            for (int i = 0; i < m_treasure.Count; i++)
            {
                if (m_treasure[i].Id == id)
                {
                    return m_treasure[i];
                }
            }

            return null;
        }
        public List<TreasureDB> GetTreasureList()
        {
            return m_treasure;
        }
        public List<TreasureFragment> GetTreasureFragmentList()
        {
            return m_treasureFraments;
        }
        public TreasureFragment GetTreasureFragmentData(int id)
        {
            for (int i = 0; i < m_treasureFraments.Count; i++)
            {
                if (m_treasureFraments[i].Id == id)
                {
                    return m_treasureFraments[i];
                }
            }

            return null;
        }

        public SystemOpenDB GetSystemOpenData(int id)
        {
            return m_SystemOpen.Find(delegate (SystemOpenDB data) { return data.Id == id; });
        }

        public List<GuideDB> GetGuideData()
        {
            return m_GuideData;
        }

        public GuideDB GetGuideById(int id)
        {
            for (int i = 0; i < m_GuideData.Count; i++)
            {
                if (m_GuideData[i].Id == id)
                {
                    return m_GuideData[i];
                }

            }
            return null;
        }

        /// <summary>
        /// Searches the wrapped steps, so it finds nothing until ResetGuideChildData has run in
        /// OnInit.
        /// </summary>
        public GuideChildData GetGuideChildById(int id)
        {
            for (int i = 0; i < m_GuideChildData.Count; i++)
            {
                if (m_GuideChildData[i].Id == id)
                {
                    return m_GuideChildData[i];
                }

            }
            return null;
        }

        /// <summary>
        /// Copies the steps of one guide into a new list and sorts them by Id. m_GuideChildData is
        /// already in Id order, so this sort makes that order part of the result whatever the
        /// source order.
        /// </summary>
        public List<GuideChildData> GetGuideChildListByGuide(int guide)
        {
            List<GuideChildData> list = new List<GuideChildData>();
            for (int i = 0; i < m_GuideChildData.Count; i++)
            {
                if (m_GuideChildData[i].Guide == guide)
                {
                    list.Add(m_GuideChildData[i]);
                }

            }

            list.Sort(delegate (GuideChildData x, GuideChildData y) { return x.Id - y.Id; });

            return list;
        }

        public List<NoticeData> GetNoticeList()
        {
            return _listNotice;
        }

        public List<PVPRankInfoDB> GetRankInfoList()
        {
            return m_PVPRankInfo;
        }

        public PVPRankInfoDB GetRankInfoData(int id)
        {
            for (int i = 0; i < m_PVPRankInfo.Count; i++)
            {
                if (m_PVPRankInfo[i].Id == id)
                {
                    return m_PVPRankInfo[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first row, in table order, whose MinScore is at or below score and whose
        /// MaxScore is at or above it; a MaxScore of -1 means no upper bound. For example, with
        /// bands [0..99] and [100..-1], a score of 150 fails the first band and matches the second.
        /// The rows are not sorted here, so table order decides when bands overlap. Returns null
        /// when no band fits.
        /// </summary>
        public PVPRankInfoDB GetRankInfoByScore(int score)
        {
            for (int i = 0; i < m_PVPRankInfo.Count; i++)
            {
                if (score >= m_PVPRankInfo[i].MinScore)
                {
                    if (m_PVPRankInfo[i].MaxScore == -1)
                    {
                        return m_PVPRankInfo[i];
                    }
                    else
                    {
                        if (score <= m_PVPRankInfo[i].MaxScore)
                        {
                            return m_PVPRankInfo[i];
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first row whose Grade matches.
        /// </summary>
        public PVPRankInfoDB GetRankInfoByGrade(int grade)
        {
            return m_PVPRankInfo.Find(delegate (PVPRankInfoDB data) { return data.Grade == grade; });
        }

        public List<PVPRankRewardDB> GetRankRewardList()
        {
            return m_PVPRankRewardList;
        }
        public PVPRankRewardDB GetRankRewardData(int id)
        {
            for (int i = 0; i < m_PVPRankRewardList.Count; i++)
            {
                if (m_PVPRankRewardList[i].Id == id)
                {
                    return m_PVPRankRewardList[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Linear scan on the upper-case ID field; returns null when no row has the id.
        /// </summary>
        public YingCaiShenData GetYingCaiShenData(int id)
        {
            for (int i = 0; i < _listYingCaiShen.Count; i++)
            {
                if (_listYingCaiShen[i].ID == id)
                {
                    return _listYingCaiShen[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the number of rows in the table, not a value read from any row.
        /// </summary>
        public int GetYingCaiShenMaxNum()
        {
            return _listYingCaiShen.Count;
        }

        /// <summary>
        /// Like the two getters below, this returns the shared list itself, so changes the caller
        /// makes show up for every other user.
        /// </summary>
        public List<TribeLogDB> GetTribeLogList()
        {
            return m_TribeLogList;
        }
        public List<TribeInfoDB> GetTribeInfoList()
        {
            return m_TribeInfoList;
        }
        public List<TribePostDB> GetTribePostInfoList()
        {
            return m_TribePost;
        }
    }
}
