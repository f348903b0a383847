/*
 * Builds the battle settlement screen when the scene starts. It reads the stored battle result,
 * takes a win, lose or other settlement prefab from the Lua behaviour, and may open a pack shop
 * offer. It then instantiates the prefab and a background that matches a win or not. Awake
 * publishes the component through the static Instance before Start runs.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaFramework;

public class BattleSettleController : MonoBehaviour
{
    public GameObject m_Background;

    public GameObject m_BattleSettle;

    private static BattleSettleController g_Instance = null;
    public static BattleSettleController Instance
    {
        get
        {
            return g_Instance;
        }
    }

    void Awake()
    {
        g_Instance = this;
    }

    void Start()
    {
        GameObject prefab = null;
        FightPacksDB packDB = null;

        BattleResult result = PlayerDataManager.GetInstance().BattleResult.Value;
        if (result != null && result.Type == SettleType.Settle_Fight)
        {
            if (result.IsWin == 1)
            {
                prefab = GetLuaBehaviour.LuaInstance.GetGameObject("WinSettle");
            }
            else
            {
                prefab = GetLuaBehaviour.LuaInstance.GetGameObject("LoseSettle");
            }

            // Random.Range(0, 100) yields 0 to 99, so the < 40 test passes 40 times in 100. The
            // offer also needs pack sales on, fewer than 3 stars and guide id 0. A chapter index
            // of 30 or lower picks one pack id, and anything above picks the other.
            if (ConfigManager.fightPackage && result.BattleStar < 3 && GuideHelpManager.GetInstance().currentId == 0 && UnityEngine.Random.Range(0, 100) < 40)
            {
                if (PublicTools.GetChapterCopiesIndex(result.BattleId) <= 30)
                {
                    packDB = ManagerHelper.GetDBDataManager().GetFightPacksData(100001);
                }
                else
                {
                    packDB = ManagerHelper.GetDBDataManager().GetFightPacksData(100003);
                }
                // The lambda captures the packDB variable itself. The boss/endless branch below
                // can't reassign it for the same result because Type differs, so the buy call uses
                // the pack that was shown.
                ManagerHelper.GetControlManager().CreateCtrl("Shared", "FightPackShop", packDB.Items, packDB.Price, 15, new EventDelegate(() =>
                {
                    Util.CallMethod("UIHelper", "BuyFightPack", GetComponent<LuaBehaviour>(), packDB.Id, string.Empty, 0);
                }));
            }
        }
        else
        {
            prefab = GetLuaBehaviour.LuaInstance.GetGameObject("OtherSettle");
        }
        // A second, independent offer with a 30-in-100 chance, only for boss and endless results.
        if (result != null && ConfigManager.fightPackage)
        {
            if (result.Type == SettleType.Settle_Boss || result.Type == SettleType.Settle_Endless)
            {
                if (UnityEngine.Random.Range(0, 100) < 30)
                {
                    packDB = ManagerHelper.GetDBDataManager().GetFightPacksData(100008);
                    ManagerHelper.GetControlManager().CreateCtrl("Shared", "FightPackShop", packDB.Items, packDB.Price, 15, new EventDelegate(() =>
                    {
                        Util.CallMethod("UIHelper", "BuyFightPack", GetComponent<LuaBehaviour>(), packDB.Id, string.Empty, 0);
                    }));
                }
            }
        }
        // Removing the "(Clone)" suffix and copying the layer keep the instance named as the
        // prefab and on the settlement root's layer.
        GameObject battleSettle = PublicTools.NewGameObject(prefab, Vector3.zero, this.m_BattleSettle);
        battleSettle.name = battleSettle.name.Replace("(Clone)", string.Empty);
        battleSettle.layer = this.m_BattleSettle.layer;

        // A null result is treated as not a win when picking the background.
        string spriteName = result != null && result.IsWin == 1 ? "Fight_background_03" : "Fight_background_04";
        NGUITools.AddChild(m_Background, GetLuaBehaviour.LuaInstance.GetGameObject(spriteName));
    }


    /// <summary>
    /// func may be null. The null check runs when the Lua reward box fires the event, not at call
    /// time.
    /// </summary>
    public void ShowSettleLottery(int battleId, List<CommonItem> itemList, System.Action func)
    {
        Util.CallMethod("UIHelper", "ShowBattleRewardBox", itemList,
            new EventDelegate(() =>
            {
                if (func != null)
                {
                    func();
                }
            }));
    }
}
