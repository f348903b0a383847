/*
 * Static bridge that Lua scripts call into C#. It fetches the framework's managers from AppFacade
 * by string key, wraps LuaFunctions as C# delegates and callbacks, and forwards commands to the
 * fight singletons. It also formats times, string widths and currency checks for the UI. Most
 * methods are stateless pass-throughs. The one shared state is the static card shop list:
 * CardShopCommonItem must be called once for each bought item before DealWithCardShop uses those
 * items and then empties the list.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using LuaFramework.Manager;
using System.Text;

using LuaInterface;
using System.Reflection;
using Object = UnityEngine.Object;
using LitJson;
using Utils = LuaInterface.Utils;

namespace LuaFramework
{
	public static class LuaHelper
	{
		/// <summary>
		/// Searches only the executing assembly, so classname must be the full namespace-qualified
		/// name of a type defined there; any other name gives null.
		/// </summary>
		public static Type GetType(string classname)
		{
			Assembly assb = Assembly.GetExecutingAssembly();
			Type t = null;
			t = assb.GetType(classname); ;
			if (t == null)
			{
				t = assb.GetType(classname);
			}
			return t;
		}


		/// <summary>
		/// 集成相关方法
		/// </summary>
        public static PanelManager GetPanelManager()
        {
            // Each manager getter asks AppFacade for the manager by a string key plus a type
            // argument, so a new getter must pair the key with the matching type.
            return AppFacade.Instance.GetManager<PanelManager>("PanelManager");
        }


        /// <summary>
        /// 资源管理器
        /// </summary>
        public static ResourcesManager GetResManager()
        {
            return AppFacade.Instance.GetManager<ResourcesManager>("ResourcesManager");
        }


        /// <summary>
        ///  网络管理器
        /// </summary>
        public static NetworkManager GetNetManager()
        {
            return AppFacade.Instance.GetManager<NetworkManager>("NetworkManager");
        }

        /// <summary>
        /// The scene manager, by which the lobby's script opens the screens.
        /// </summary>
        public static SceneManager GetSceneManager()
        {
            return AppFacade.Instance.GetManager<SceneManager>("SceneManager");
        }



        public static MusicManager GetMusicManager()
        {
            return AppFacade.Instance.GetManager<MusicManager>("MusicManager");
        }

        public static DBDataManager GetDBDataManager()
        {
            return AppFacade.Instance.GetManager<DBDataManager>("DBDataManager");
        }

        public static GameDataManager GetGameDataManager()
        {
            return AppFacade.Instance.GetManager<GameDataManager>("GameDataManager");
        }

        public static LanguageManager GetLanguageManager()
        {
            return AppFacade.Instance.GetManager<LanguageManager>("LanguageManager");
        }

		#region Lua Extend Methods

		/// <summary>
		/// The returned delegate keeps a reference to func and calls it with no arguments each time
		/// it runs, so func must not be disposed while the delegate can still fire.
		/// </summary>
		public static System.Action Action(LuaFunction func)
        {
            System.Action result = () =>
            {
                func.Call();
            };

            return result;
        }

        public static UIEventListener.VoidDelegate VoidDelegate(LuaFunction func)
        { 
            // The GameObject NGUI passes to the delegate becomes the Lua function's only argument.
            UIEventListener.VoidDelegate result = (go) =>
            { 
                func.Call(go);
            };
           
            return result; 
        }


        public static void RegisterLoading(string eventName)
        {
            // The loading entry is keyed by eventName, the same string UnRegisterLoading takes to
            // remove it.
            LoadingDataTip.Instance.RegisterLoadingEvent(eventName, LoadingDataBase.Create(eventName));
        }

        public static void UnRegisterLoading(string eventName)
        {
            LoadingDataTip.Instance.UnRegisterLoadingEvent(eventName);
        }

        public static string GetBattleName()
        {
            return FightDataManager.Instance().CurrentBattle.InstanceName;
        }


	    public static void LoadScene()
	    {
            AppFacade.Instance.GetManager<SceneManager>("SceneManager").LoadScene();
	    }

        public static string GetCurScene()
        {
            return ManagerHelper.GetSceneManager().CurScene;
        }

		public static int GetPowerNextTime()
		{
			return PowRecover.Instance.GetNextRecoverTime();
		}

        public static int GetSpPowerNextTime()
        {
            return ArenaPowRecover.GetPowRecover().GetNextRecoverTime();
        }

		/// <summary>
		/// Gives this animation private copies of its skeleton data asset, its atlas asset and the
		/// atlas's first material, then tints the copied material white, so the change cannot reach
		/// other animations that share the original assets.
		/// </summary>
		public static void CloneSoldierAnimation(SkeletonAnimation animation)
		{
			Material orgMaterial = animation.skeletonDataAsset.atlasAsset.materials[0];

			AtlasAsset orgAAsset = animation.skeletonDataAsset.atlasAsset;

			SkeletonDataAsset orgDAsset = animation.skeletonDataAsset;

			SkeletonDataAsset cloneDataAsset = Object.Instantiate(orgDAsset) as SkeletonDataAsset;

			AtlasAsset cloneAtlasAsset = Object.Instantiate(orgAAsset) as AtlasAsset;

			Material cloneMaterial = Object.Instantiate(orgMaterial) as Material;

			// If any Instantiate result fails the cast, nothing is swapped and the animation keeps
			// its shared assets.
			if(cloneDataAsset != null && cloneAtlasAsset != null && cloneMaterial != null)
			{
                cloneDataAsset.atlasAsset = cloneAtlasAsset;
				// Only slot 0 gets the cloned material; any further entries in the copied
				// materials array still point at the original materials.
				cloneAtlasAsset.materials[0] = cloneMaterial;
				cloneAtlasAsset.materials[0].SetColor("_TintColor",Color.white);
				animation.skeletonDataAsset = cloneDataAsset;
				animation.Reset();              
			}
		}

        ///lua回调   
        public static void OnCallLuaFunc(LuaStringBuffer data, LuaFunction func)
        {
            // data is dereferenced before func is checked, so data must not be null even when func
            // is null; the warning below is logged in both cases.
            byte[] buffer = data.buffer;
            if (func != null)
            {
                LuaScriptMgr luaMgr = AppFacade.Instance.GetManager<LuaScriptMgr>("LuaScriptMgr");
                // BeginPCall records the stack top. The buffer is pushed with its explicit length,
                // so the bytes reach Lua as one string even if they contain zeros. EndPCall
                // restores the stack only when PCall reports success.
                int oldTop = func.BeginPCall();
                LuaDLL.lua_pushlstring(luaMgr.lua.L, buffer, buffer.Length);
                if (func.PCall(oldTop, 1))
                    func.EndPCall(oldTop);
            }
            Debug.LogWarning("OnCallLuaFunc buffer:>>"+ buffer + " lenght:>>"+ buffer.Length);
        }

        ///lua回调   
        public static void OnJsonCallFunc(string data, LuaFunction func)
        {
            // data.Length is read before func is checked, so data must not be null.
            Debug.LogWarning("OnJsonCallback data:>>" + data + " lenght:>>" + data.Length);
            if (func != null)
            {
                func.Call(data);
            }
        }

        #endregion

		#region common tools

        /// <summary>
        /// A new component is added on every call, so calling this twice on one object gives two
        /// LuaDragBehaviour instances.
        /// </summary>
        public static LuaDragBehaviour AddLuaDragBehaviour(GameObject obj)
        {
            return obj.AddComponent<LuaDragBehaviour>();
        }

		public static void SetCameraCullingMask(string[] args)
        {
            UICamera.mainCamera.cullingMask = LayerMask.GetMask(args);
        }

		public static void SetCameraEventReceiverMask(string[] args)
        {
            UICamera.mainCamera.GetComponent<UICamera>().eventReceiverMask = LayerMask.GetMask(args);
        }

		public static void AddCameraEventReceiver(string str)
        {
            // Sets the event mask to exactly this one layer and drops every other layer; for layer
            // index 8 the mask is 1 << 8 = 256.
            UICamera.mainCamera.GetComponent<UICamera>().eventReceiverMask = (1 << LayerMask.NameToLayer(str));  
        }

		public static void DelCameraEventReceiver(string str)
        {
            // Sets the mask to every layer except the named one, whatever the mask held before.
            UICamera.mainCamera.GetComponent<UICamera>().eventReceiverMask = ~(1 << LayerMask.NameToLayer(str));  
        } 

		#endregion

		#region fight utils

		public static void SetFightPlayerSoldier(int[] ids)
		{
			var player = Fight.FightData.GetInstance().LocalPlayer;
			for(int i = 0; i < ids.Length; i++)
			{
				if(ids[i] == 0) continue; // 若为0，则当前栏为空，若为-1，则表示强制空
				// Positions 0 to 4 fill TeamAList and positions 5 and up fill TeamBList at i - 5.
				// For ids {3, 0, -1, 0, 0, 7}, A[0] gets soldier 3, A[1] is unchanged, A[2] is
				// cleared and B[0] gets soldier 7.
				if(i < 5)
				{
					player.TeamAList[i] = ids[i] == -1? null: PlayerSoldier.Create(-1, ids[i]);
				}else{
					player.TeamBList[i - 5] = ids[i] == -1? null: PlayerSoldier.Create(-1, ids[i]);
				}
			}
		}

		public static void AddFightSoldierToTeam(int id)
		{
			var player = Fight.FightData.GetInstance().LocalPlayer;
			// Only TeamAList is searched. The soldier takes the first null slot, and if no slot is
			// null the call adds nothing.
			for(int i = 0; i < player.TeamAList.Count; i++)
			{
				if(player.TeamAList[i] == null) 
				{
					player.TeamAList[i] = PlayerSoldier.Create(-1, id);
					break;
				}
			}
		}

		public static void FightSoldierChangeTeam(int index)
		{
			var soldier = Fight.BattleUIController.Instance.m_BarrackList[index];
			soldier.ChangePlayerSoldier(false);
		}

		#endregion

		public static void SetTimeScale(float v)
		{
			// The value is global to Unity: 0 freezes scaled time for everything, not only the
			// fight.
			Time.timeScale = v;
		}

		public static float GetTimeScale()
		{
			return Time.timeScale;
		}

		public static void ProduceSoldier(int index)
		{
			// index is used directly as a battle soldier index, whereas GetBattleSoldier below
			// takes a barrack slot index and converts it through GetSoldierIndex.
			var soldier = Fight.LocalPlayer.Instance.GetBattleSoldier(index);
			Fight.LocalPlayer.Instance.CreateSoldier(soldier, TrackLine.NONE);
		}

		public static Fight.BattleSoldier GetBattleSoldier(int index)
		{
			var frame = Fight.BattleUIController.Instance.m_BarrackList[index];
            return Fight.LocalPlayer.Instance.GetBattleSoldier(frame.GetSoldierIndex());
		}

		public static bool isNotError(string str)
		{
			return SQLiteDataManager.GetInstance().GetCheckNameResult(str);
		}

		#region
		/// <summary>
		/// ASCIIEncoding turns every non-ASCII character into '?' (0x3f). Each '?' byte counts 2
		/// and every other byte counts 1, so "ab中" gives 1 + 1 + 2 = 4, and a literal '?' also
		/// counts 2. str must not be null.
		/// </summary>
		public static int getStringLength(string str)
		{
			if(str.Equals(string.Empty))
			{
				return 0;
			}
			int Length = 0;
			ASCIIEncoding temp = new ASCIIEncoding();
			byte[] chinese = temp.GetBytes(str);
			for(int i = 0;i < chinese.Length;i++)
			{
				if(chinese[i] == 0x3f)
				{
					Length +=1;
				}
				Length +=1;
			}
			return Length;
		}
		#endregion
		public static void AddButtonLisenter(GameObject obj,LuaFunction func)
        {
            ButtonLisenter bl = obj.GetComponent<ButtonLisenter>();

            if (bl == null)
            {
                bl = obj.AddComponent<ButtonLisenter>();
            }
            bl.onClick = (go) =>
            {
                // The component removes itself before calling Lua, so the callback fires only on
                // the first click; listening again needs another AddButtonLisenter call.
                UnityEngine.Object.DestroyImmediate(bl);
                func.Call();
            };
        }

        /// <summary>
        /// Scans for soldiers whose keyId matches. The first match that belongs to any team returns
        /// -1 at once; otherwise the result is the id of the last match, or -1 when nothing
        /// matches.
        /// </summary>
        public static int GetAwaitSoldierId(int keyId)
        {
            List<PlayerSoldier> slist = PlayerDataManager.GetInstance().GetPlayerSoldiers();
            int soldierId = -1;
            for (int i = 0; i < slist.Count; i++)
            {
                if (slist[i].keyId == keyId)
                {
                    if (slist[i].GetOwnTeamKeyIdList().Count > 0)
                    {
                        return -1;
                    }
                    else
                    {
                        soldierId = slist[i].id;
                    }
                }
            }
            return soldierId;
        }

        public static void CreateBattleSoldier(PlayerSoldier soldier)
        {
            Fight.LocalPlayer.Instance.CreateSoldier(Fight.BattleSoldier.Create(soldier), TrackLine.NONE);
        }

        public static void CreateOtherBattleSoldier(PlayerSoldier soldier)
        {
            Fight.OpponentPlayer.Instance.CreateSoldier(Fight.BattleSoldier.Create(soldier), TrackLine.NONE);
        }

        public static void ClearBattleTowerCD()
        {
            Fight.LocalPlayer.Instance.ClearTowerSkillCD();
        }

        public static void ReadyBattleFoodUpgrade()
        {
            Fight.LocalPlayer.Instance.ReadyUpgradeFood();
        }

        public static void SetPlayerFood(float v)
        {
            // Food can only rise here: with Food at 30, v = 20 leaves 30 and v = 45 sets 45.
            Fight.LocalPlayer.Instance.Food = Mathf.Max(Fight.LocalPlayer.Instance.Food, v);
        }

		public static string TimeToString(long time)
		{
            // time is in seconds, and TimeSpan ticks are 100 ns, hence the factor 10,000,000. For
            // 90061 the span is 1 day 01:01:01, so the localized day text is followed by
            // "01:01:01".
            TimeSpan span = new TimeSpan(time * 10000000);
            if (span.Days > 0)
            {
                return Localization.Format("time_format1", span.Days.ToString()) + span.Hours.ToString("00") + ":" + span.Minutes.ToString("00") + ":" + span.Seconds.ToString("00");
            }
            return span.Hours.ToString("00") + ":" + span.Minutes.ToString("00") + ":" + span.Seconds.ToString("00");
        }

        public static string DateToString(long time)
        {
            // Treats time as seconds since the Unix epoch and returns only the time of day of that
            // instant in the device's time zone; the date part is dropped.
            DateTime start = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            TimeSpan span = new TimeSpan(time * 10000000);
            return start.Add(span).ToString("HH:mm:ss");
        }

		public static string GetCountDown(int time)
        {
            string str = string.Empty;
            // time is in seconds. Days, hours and minutes go to the format and seconds are
            // dropped, so 3700 gives 0, 1 and 1.
            TimeSpan date = TimeSpan.FromSeconds(time);
            str = Localization.Format("time_format3", Convert.ToString(date.Days), Convert.ToString(date.Hours), Convert.ToString(date.Minutes));
            return str;
        }

        public static string ShieldWords(string v)
        {
            return SQLiteDataManager.GetInstance().ShieldWords(v);
        }

        public static void AddCommonItem(CommonItem item)
        {
            PublicTools.AddCommonItem(item);
        }

        public static void ChangeSoldierAttribute(int v, float[] attribute)
        {
            // Changes only the first soldier in the local list whose base Id equals v, then stops.
            // attribute[0] to [3] set HP, Atk, MoveSpeed and Dodge in that order. A shorter array
            // changes only the leading fields, and entries past index 3 are ignored.
            foreach (var item in Fight.LocalPlayer.Instance.m_SoldierList)
            {
                if (item != null && item.BaseData.Id == v)
                {
                    for (int i = 0; i < attribute.Length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                item.HP = attribute[i];
                                break;
                            case 1:
                                item.Atk = attribute[i];
                                break;
                            case 2:
                                item.MoveSpeed = attribute[i];
                                break;
                            case 3:
                                item.Dodge = attribute[i];
                                break;
                        }
                    }
                    break;
                }
            }
        }

        public static void BattleSettleMent(bool leftWin)
        {
            Fight.FightMain.Instance.OnEnd(leftWin);
        }

        public static LuaBehaviour GetParentLuaBehaviour(GameObject obj)
        {
            return obj.GetComponentInParent<LuaBehaviour>();
        }

        public static void UISpriteAdapt(UISprite targetSprite, float constraintWidth, float constraintHeight)
        {
            PublicTools.UISpriteAdapt(targetSprite, constraintWidth, constraintHeight);
        }


        public static BossShowData GetBossData()
        {
            return PlayerDataManager.GetInstance().bossShowData.Value;
        }

        public static RankBase GetEndLessData()
        {
            return PlayerDataManager.GetInstance().EndLessOwnRank.Value;
        }

		/// <summary>
		/// Any type other than diamond, gold or arena points always fails the check and shows the not-enough box.
		/// </summary>
		public static bool isNotCostEnough(int type, int costNum)
		{
            PlayerInfo info = ManagerHelper.GetGameDataManager().GetPlayerInfo();
            int diamond = info.Diamond;
            int gold = info.Gold;
            Debug.Log(type + "  " + costNum + " " + diamond + " " + gold);
            // Returns true when the cost is covered. For type DIAMOND with cost 50 and 40
            // diamonds, the result is false and the not-enough box opens with that type.
            bool flag = false;
            if (type == (int)MoneyType.DIAMOND)//钻石
            {
                flag = (costNum <= diamond) ? true : false;
            }
            else if (type == (int)MoneyType.GOLD)//金币
            {
                flag = (costNum <= gold) ? true : false;
            }
            else if (type == (int)CostType.JingjiCoin)//竞技点
            {
                flag = costNum <= info.ArenaCurrency;
            }
            
            if (!flag)
            {
                ManagerHelper.GetControlManager().CreateCtrl("Shared", "CostNotEnoughMessageBox", type);
            }
            return flag;
		}

        public static bool IsSystemOpenWithForlua(int id)
        {
            return PublicTools.IsSystemOpenWithBox(id);
        }

        public static bool IsSystemVisable(int id)
        {
            return PublicTools.IsSystemVisable(id);
        }

        public static void ChangeShader(Material material, string shade)
        {
            material.shader = Shader.Find(shade);
        }

        public static NormalCopiesData GetNormalCopiesData(int copiesId)
        {
            return PlayerDataManager.GetInstance().GetNormalCopiesData(copiesId);
        }

        public static VeNoticeData GetNoticeData()
        {
            return PlayerDataManager.GetInstance().veNoticeData.Value;
        }

        public static bool CheckNew(string type)
        {
            // "Activity", "Task" and "Mail" count as new when their version counter is above 0,
            // and "Friend" when the apply list is non-null and non-empty; any other string gives
            // false.
            switch (type)
            {
                case "Activity":
                    return PlayerDataManager.GetInstance().VersionData.Value.activityVersion > 0 ? true : false;
                case "Task":
                    return PlayerDataManager.GetInstance().VersionData.Value.taskVersion > 0 ? true : false;
                case "Friend":
                    {
                        if (PlayerDataManager.GetInstance().GetFriendApplyDate() != null)
                        {
                            return PlayerDataManager.GetInstance().GetFriendApplyDate().Count > 0 ? true : false;
                        }
                        return false;
                    }
                case "Mail":
                    return PlayerDataManager.GetInstance().VersionData.Value.mailVersion > 0 ? true : false;
            }
            return false;
        }

        public static List<CopiesItem> GetCopiesItemData(int stageId)
        {
            List<CopiesItem> data = null;
            data = ManagerHelper.GetDBDataManager().GetCopiesItem(stageId);
            // Sorts the list returned by GetCopiesItem in place by ascending Id, then copies at
            // most the first three entries into a new list.
            data.Sort(delegate(CopiesItem x, CopiesItem y)
            {
                return x.Id - y.Id;
            });
            List<CopiesItem> targetData = new List<CopiesItem>();
            for (int i = 0; i < data.Count; i++)
            {
                if (i < 3)
                {
                    targetData.Add(data[i]);
                }
                else
                {
                    break;
                }
            }
            return targetData;
        }

        public static void FightDataManagerSetBattle(String name)
        {
            FightDataManager.Instance().SetBattle(name);
        }

        /// <summary>
        /// CardShopCommonItem must already have been called for every bought item. The staged items
        /// become data.Goods, which are passed to SetCardItemData, granted one by one, shown in the
        /// Lua reward box and stored as CardShopData. The server's diamond and gold totals then
        /// overwrite PlayerInfo, the shop list is updated for _goodsId, and the staging list is
        /// emptied.
        /// </summary>
        public static void DealWithCardShop(NetCardBuy data,int _goodsId)
        {
            // A copy of the static itemList is handed over, so the closing Clear leaves data.Goods
            // and the list saved to CardShopData as they were.
            data.Goods = new List<CommonItem>(itemList);
            ManagerHelper.GetGameDataManager().SetCardItemData(new CardItemBuy(data));
            List<CommonItem> temp = data.Goods;
            for (int i = 0; i < temp.Count; i++)
            {
                PublicTools.AddCommonItem(temp[i]);
            }
            Util.CallMethod("UIHelper", "ShowRewardBox", temp);
            PlayerDataManager.GetInstance().CardShopData.SetValue(data.Goods);
            PlayerInfo info = ManagerHelper.GetGameDataManager().GetPlayerInfo();
            if (info != null)
            {
                info.Diamond = data.Diamond;
                info.Gold = data.Gold;
            }
            ManagerHelper.GetGameDataManager().ChangeCardShopList(_goodsId);
            itemList.Clear();
        }

        /// <summary>
        /// Static staging list shared by every caller; it collects items between CardShopCommonItem
        /// calls and is emptied at the end of DealWithCardShop.
        /// </summary>
        static List<CommonItem> itemList = new List<CommonItem>(); 
        public static void CardShopCommonItem(CommonItem com)
        {
            itemList.Add(com);
        }
	}
}
