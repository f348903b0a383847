/*
 * Drives a soldier advancement screen with two modes chosen from the soldier's evolve value. At
 * evolve 4 it raises the star (isNotEvolve true), paying gold and config-listed materials;
 * otherwise it raises the evolve level by consuming one fodder soldier picked from a list. Awake
 * registers server and refresh listeners and loads the soldier, AwakeInit picks the mode and
 * panel, and Start then Init fill previews, costs, materials and eligibility flags, each step
 * reading fields the one before it set. Button handlers send requests through NetManager; the
 * server replies deduct items locally (and gold after a star-up) and play the result animation or
 * effect, and after a break-through RefreshData reruns AwakeInit and Init on the resulting
 * soldier. Material needs come from a DevoItems string of ';'-separated 'type=id=count' entries,
 * where "-1" means none.
 */
using System.Collections.Generic;
using UnityEngine;
using Fight;
using System;
using Spine;

public class SoldierEvolveController : MonoBehaviour
{
    /// <summary>
    /// The soldier this screen works on. AwakeInit sets it from game data on first load, and after
    /// a result from m_newSoldier or compoundResult.result, so every other method reads the current
    /// stage from here.
    /// </summary>
    public static PlayerSoldier m_waitingEvolveSoldier = null;
    /// <summary>
    /// Set to the live component in Awake.
    /// </summary>
    public static SoldierEvolveController m_instance = null;

    public List<Transform> m_soldierPreview;
    public List<Transform> m_evolveStuff;
    public List<Transform> stuffUpGradeNode;
    public List<GameObject> m_panel;
    public List<Transform> m_evolveSucPanel;
    public Transform m_viewMyStuffButton;
    public GameObject m_anim;
    public GameObject m_imageAnim;
    public UISprite m_soldierImageInAnim;

    public Shader m_normalShader;
    public Shader m_whiteShader;

    private SoldierBase m_soldierBase;
    private SoldierEvolveDB m_soldierEvolveData;
    private SoldierModel m_soldierModel;
    private SoldierBase m_nextStageSoldierBase;
    private PlayerSoldier m_newSoldier;

    /// <summary>
    /// Index 0 holds the current model, which SetSoldierImage adds after clearing the list, and
    /// index 1 the next-stage model, which SetNextStageSoldierImage appends;
    /// ShowSoliderImageWithAnim reads both indices, so the two setters must run first and in that
    /// order.
    /// </summary>
    private List<SoldierModel> m_soldierModels = new List<SoldierModel>();
    private string m_lastScene = GameScene.Lobby;

    /// <summary>
    /// Cached by GetEvolveStuff and read by GetItemCountById; stays null until GetEvolveStuff runs.
    /// </summary>
    private static List<ItemData> m_playerItems;
    /// <summary>
    /// m_needItems maps item id to required count, while m_needItemId keeps the config order so
    /// that slot i of m_evolveStuff shows the i-th listed item; SetEvolveStuffData rebuilds both on
    /// each call.
    /// </summary>
    private Dictionary<int, int> m_needItems;
    private List<int> m_needItemId;

    /// <summary>
    /// Seconds between steps of the head flicker; one loop of ShowSoliderImageWithAnim waits five
    /// of these, 0.25 s at this value.
    /// </summary>
    private float m_playSpeed = 0.05f;
    private int soldierId = -1;

    public GameObject m_evolveBeforeStar;
    public GameObject m_evolveAfterStar;
    public UILabel m_evolveBeforeLevel;
    public UILabel m_evolveAfterLevel;

    private EventListener m_RefreshListener;

    private void Awake()
    {
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.soldierHandler.upSoldierStar", OnNetEvolveSoldier);
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.soldierHandler.addSoldierExp", OnNetSoliderCompound);
        // The returned listener is kept so OnDestroy can unregister exactly this one; the two net
        // listeners are removed by route name instead.
        m_RefreshListener = EventDispatcher.GetInstance().RegisterCustomEventListener(EventDefine.REFRESHMATERIAL, OnRefreshHander);
        m_instance = this;

        // Read before AwakeInit because AwakeInit(true) looks the soldier up by this id; it stays
        // -1 until then.
        soldierId = SceneShardData.GetInstance().GetInt("SoldierId");

        AwakeInit(true);
    }
    private void OnDestroy()
    {
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.soldierHandler.upSoldierStar");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.soldierHandler.addSoldierExp");
        EventDispatcher.GetInstance().UnRegisterCustomEventListener(m_RefreshListener);
    }

    /// <summary>
    /// isNotLua true is the first load and takes the soldier by soldierId. false is the refresh
    /// after a result and reads isNotEvolve as the previous pass left it: star-up mode uses
    /// m_newSoldier from AfterEvolveSuccess, otherwise compoundResult.result from UpdateResultInfo.
    /// It then fills the level labels, picks the mode from evolve and sets isNotEvolve for the rest
    /// of the class.
    /// </summary>
    private void AwakeInit(bool isNotLua)
    {
        if (isNotLua)
        {
            m_waitingEvolveSoldier = ManagerHelper.GetGameDataManager().GetPlayerSoldier(soldierId);
        }
        else
        {
            if (isNotEvolve)
            {
                m_waitingEvolveSoldier = m_newSoldier;
            }
            else
            {
                m_waitingEvolveSoldier = compoundResult.result;
            }
        }                   

        int CurrentLevel = m_waitingEvolveSoldier.lv;
        int EvolveMaxLevel = m_waitingEvolveSoldier.GetEvolveData().EvolveLevel;

        // The current level is red while below the evolve threshold and green once it reaches it,
        // e.g. level 28 against a threshold of 30 shows red.
        m_EvolveLeftLevel.text = (CurrentLevel < EvolveMaxLevel ? "[ff0000]" : "[00FF00]") +
            Localization.Format("level_desc2", CurrentLevel) +
             "[-]";
        m_EvolveRightLevel.text = "[80BAE2]/" + Localization.Format("level_desc2", EvolveMaxLevel) + "[-]";

        // Evolve 4 switches to the star-up panel; any other value shows the break-through panel.
        if (m_waitingEvolveSoldier.evolve == 4)
        {
            int nextStar = m_waitingEvolveSoldier.star + 1;
            // Picks the skill whose unlock star equals the star about to be reached, e.g. star 2
            // with Set2Star = 3 takes sk2Info; if none of the four match, skData keeps its
            // previous value.
            if (nextStar == m_waitingEvolveSoldier.GetBaseData().Set1Star)
            {
                skData = m_waitingEvolveSoldier.sk1Info;
            }
            else if (nextStar == m_waitingEvolveSoldier.GetBaseData().Set2Star)
            {
                skData = m_waitingEvolveSoldier.sk2Info;
            }
            else if (nextStar == m_waitingEvolveSoldier.GetBaseData().Set3Star)
            {
                skData = m_waitingEvolveSoldier.sk3Info;
            }
            else if (nextStar == m_waitingEvolveSoldier.GetBaseData().Set4Star)
            {
                skData = m_waitingEvolveSoldier.sk4Info;
            }

            if (m_Skill != null && skData != null)
            {
                m_Skill.gameObject.SetActive(false);
            }
            else
            {
                m_Skill.gameObject.SetActive(false);
            }

            m_EvolvePanel.SetActive(true);
            m_UpgradePanel.SetActive(false);
            isNotEvolve = true;
        }
        else
        {
            m_UpgradePanel.SetActive(true);
            m_EvolvePanel.SetActive(false);
            isNotEvolve = false;
            // No fodder is chosen yet, so no gold cost is shown; UpdateResultInfo fills it once a
            // choice is confirmed.
            m_UpgradeNeedGold.text = "---";
            m_addBut.SetActive(true);
            m_UpgradeHeadButton.SetActive(false);
        }
    }
    /// <summary>
    /// Shows the break-through materials for the current keyId and evolve in stuffUpGradeNode, one
    /// entry per node, hiding nodes beyond the list; with DevoItems "-1" no node is touched.
    /// </summary>
    public void RefreshUpgradeMaterials()
    {
        SoldierEvolveDB upgradeData = ManagerHelper.GetDBDataManager().GetSoldierEvolveDB(m_waitingEvolveSoldier.keyId, m_waitingEvolveSoldier.evolve);
        if (upgradeData.DevoItems != "-1")
        {
            // Each entry is 'type=id=count', e.g. "7=101=2;7=102=4" with three nodes shows item
            // 101 needing 2 and item 102 needing 4 and hides the third node; entries beyond the
            // node count are not shown.
            string[] needItemSimpleInfos = upgradeData.DevoItems.Split(';');
            for (int i = 0; i < stuffUpGradeNode.Count; i++)
            {
                if (i < needItemSimpleInfos.Length)
                {
                    string[] needItem = needItemSimpleInfos[i].Split('=');

                    ShowStuff(stuffUpGradeNode[i], int.Parse(needItem[1]), int.Parse(needItem[2]));
                    stuffUpGradeNode[i].gameObject.SetActive(true);
                }
                else
                {
                    stuffUpGradeNode[i].gameObject.SetActive(false);
                }

            }
        }
    }
    /// <summary>
    /// Fills one material slot: icon and star rating from the item config, an owned/needed count,
    /// and a click that opens the MaterialSynthesis control for that item id.
    /// </summary>
    private void ShowStuff(Transform tf, int id, int num)
    {
        ItemInfoData data = ManagerHelper.GetDBDataManager().GetItemInfoData(id);
        tf.FindChild("Normal/Icon").GetComponent<UISprite>().spriteName = data.Icon;
        PublicTools.CreateSoldierStar(tf.FindChild("Normal/Level").gameObject, data.Star, Vector3.zero, false);

        int needCount = num;
        int currentCount = GetItemCountById(id);
        // NGUI colour markup, red when short and green when enough, e.g. owning 1 of 3 gives
        // "[ff0000]1[-][80BAE2]/3[-]".
        tf.FindChild("Normal/StuffCount/Foreground").GetComponent<UILabel>().text = (currentCount < needCount ? "[ff0000]" : "[00FF00]")
            + currentCount + "[-][80BAE2]/" + needCount
            + "[-]";

        // Cleared first because slots are refilled on every refresh; without it each refresh would
        // stack another handler.
        tf.GetComponent<UIButton>().onClick.Clear();
        tf.GetComponent<UIButton>().onClick.Add(new EventDelegate(delegate
        {
            ManagerHelper.GetControlManager().CreateCtrl("Shared", "MaterialSynthesis", id);
        }));
    }
    public void skillInfoClose()
    {
        m_SkillInfo.gameObject.SetActive(false);
    }
    /// <summary>
    /// Expects skData to have been set by AwakeInit in star-up mode; the bottom line is built from
    /// the skill's target star.
    /// </summary>
    public void skillInfoOpen()
    {
        m_SkIcon.spriteName = "Buff_" + skData.skillBase.Icon;
        m_SkName.text = skData.skillBase.Name;
        m_SkDesc.text = skData.skillBase.Desc;
        m_SkBottomTwo.text = PublicTools.DescDealWith(skData.tarStar);
        m_SkBottomTwo.gameObject.SetActive(true);
        m_SkillInfo.gameObject.SetActive(true);
    }

    /// <summary>
    /// Used after a break-through result: AwakeInit(false) swaps in the new soldier and Init
    /// redraws everything from it.
    /// </summary>
    private void RefreshData()
    {
        AwakeInit(false);
        Init();
    }

    private void Start()
    {
        Init();
    }
    /// <summary>
    /// Order matters: SetSoldierImage sets m_soldierBase, m_soldierEvolveData and model 0, which
    /// SetNextStageSoldierImage and DisplayEvolveResult read, and GetEvolveStuff builds the need
    /// lists that IsSoldierCanEvolve checks.
    /// </summary>
    private void Init()
    {
        SetSoldierImage();
        SetNextStageSoldierImage();
        GetEvolveStuff();
        DisplayEvolveResult();
        IsSoldierCanEvolve();

        // Break-through materials are drawn only outside star-up mode.
        if (m_waitingEvolveSoldier.evolve != 4)
        {
            RefreshUpgradeMaterials();
        }
    }
    private void SetSoldierImage()
    {
        UISprite tempSprite = null;
        m_soldierBase = m_waitingEvolveSoldier.GetBaseData();
        m_soldierEvolveData = m_waitingEvolveSoldier.GetEvolveData();
        m_soldierModel = SQLiteDataManager.GetInstance().GetSoldierModelData(m_soldierBase.ModelId);
        // Cleared so that on a refresh index 0 is again the current model.
        m_soldierModels.Clear();
        m_soldierModels.Add(m_soldierModel);

        tempSprite = m_soldierPreview[0].FindChild("Image").FindChild("Sprite").GetComponent<UISprite>();
        tempSprite.spriteName = PublicTools.GetSoldierHeadAllName(m_soldierModel.Skl, m_soldierModel.Grade);
        tempSprite.MakePixelPerfect();

        ChangeStar();
    }
    /// <summary>
    /// In star-up mode and below MaxStar this returns the same BaseId one star higher; otherwise
    /// the record for the current star. E.g. Star 3 with MaxStar 5 gives the star-4 record, while
    /// Star 5 gives the star-5 record again. It reads m_soldierBase, so SetSoldierImage must run
    /// first.
    /// </summary>
    private SoldierBase GetNextStageSoldier()
    {
        int baseId = m_soldierBase.BaseId;
        int nextStar = m_soldierBase.Star;
        SoldierBase nextData = null;

        nextData = SQLiteDataManager.GetInstance().GetSoldierData(baseId, nextStar);
        if (isNotEvolve && nextStar < m_soldierBase.MaxStar)
        {
            nextData = SQLiteDataManager.GetInstance().GetSoldierData(baseId, nextStar + 1);
        }

        return nextData;
    }
    private void SetNextStageSoldierImage()
    {
        m_nextStageSoldierBase = GetNextStageSoldier();
        // Appended as index 1 after SetSoldierImage put the current model at index 0.
        m_soldierModels.Add(m_nextStageSoldierBase.GetModelData());

        UISprite tempSprite = m_soldierPreview[0].FindChild("Image/EvolveSprite").GetComponent<UISprite>();
        tempSprite.spriteName = PublicTools.GetSoldierHeadAllName(m_nextStageSoldierBase.GetModelData().Skl, m_nextStageSoldierBase.GetModelData().Grade);
        tempSprite.MakePixelPerfect();
    }
     
    /// <summary>
    /// Previews the stars after the action: in star-up mode one more star unless the next stage has
    /// the same star (at MaxStar); otherwise the same star with evolve plus one.
    /// </summary>
    public void ChangeNextStar()
    {
        if (isNotEvolve)
        {
            if (m_soldierBase.Star != m_nextStageSoldierBase.Star)
            {
                StarTemp.SetLevel(m_waitingEvolveSoldier.star + 1, 0, true);
            }
        }
        else
        {
            StarTemp.SetLevel(m_waitingEvolveSoldier.star, m_waitingEvolveSoldier.evolve + 1, true);
        }
        
    }
    /// <summary>
    /// Restores the star display to the soldier's present star and evolve.
    /// </summary>
    public void ChangeStar()
    {        
        StarTemp.SetLevel(m_waitingEvolveSoldier.star, m_waitingEvolveSoldier.evolve, true);
    }
    /// <summary>
    /// Alternates the preview between model 0 and model 1: the current head at 0.05 s, the
    /// next-stage head at 0.15 s, and at 0.25 s step10 calls this method again to start the next
    /// cycle. AfterEvolveSuccess hides m_imageAnim through StopShowSoldierImage 1.6 s after
    /// starting it.
    /// </summary>
    private void ShowSoliderImageWithAnim()
    {
        DelayTime step1 = DelayTime.Create(m_playSpeed);
        CallFunc step2 = CallFunc.Create(() =>
        {
            m_soldierImageInAnim.spriteName = PublicTools.GetSoldierHeadAllName(m_soldierModels[0].Skl, m_soldierModels[0].Grade);
            m_soldierImageInAnim.MakePixelPerfect();
        });
        DelayTime step3 = DelayTime.Create(m_playSpeed);
        CallFunc step4 = CallFunc.Create(() =>
        {

        });
        DelayTime step5 = DelayTime.Create(m_playSpeed);
        CallFunc step6 = CallFunc.Create(() =>
        {
            m_soldierImageInAnim.spriteName = PublicTools.GetSoldierHeadAllName(m_soldierModels[1].Skl, m_soldierModels[1].Grade);
            m_soldierImageInAnim.MakePixelPerfect();
        });
        DelayTime step7 = DelayTime.Create(m_playSpeed);
        CallFunc step8 = CallFunc.Create(() =>
        {

        });
        DelayTime step9 = DelayTime.Create(m_playSpeed);
        CallFunc step10 = CallFunc.Create(() =>
        {
            ShowSoliderImageWithAnim();
        });

        m_imageAnim.SetActive(true);
        m_imageAnim.GetComponent<ActionManager>().RunAction(Sequence.Create(step1, step2, step3, step4, step5, step6, step7, step8, step9, step10));
    }
    private void StopShowSoldierImage()
    {
        m_imageAnim.SetActive(false);
    }

    /// <summary>
    /// Rebuilds both need collections from the current evolve config and fills the m_evolveStuff
    /// slots in order, hiding slots beyond the list. A repeated item id in DevoItems makes
    /// Dictionary.Add throw. With "-1" both collections stay empty, so IsSoldierCanEvolve then
    /// treats materials as enough.
    /// </summary>
    private void SetEvolveStuffData()
    {
        m_needItemId = new List<int>();
        m_needItems = new Dictionary<int, int>();

        SoldierEvolveDB soldierEvolve = ManagerHelper.GetDBDataManager().GetSoldierEvolveDB(m_waitingEvolveSoldier.keyId, m_waitingEvolveSoldier.evolve);
        if (soldierEvolve.DevoItems != "-1")
        {
            string[] needItemSimpleInfos = soldierEvolve.DevoItems.Split(';');

            for (int i = 0; i < needItemSimpleInfos.Length; i++)
            {
                string[] needItem = needItemSimpleInfos[i].Split('=');

                int itemId = int.Parse(needItem[1]);
                int itemCount = int.Parse(needItem[2]);

                m_needItemId.Add(itemId);
                m_needItems.Add(itemId, itemCount);
            }

            for (int i = 0; i < m_evolveStuff.Count; i++)
            {
                if (i < m_needItemId.Count)
                {
                    ShowStuff(m_evolveStuff[i], m_needItemId[i], m_needItems[m_needItemId[i]]);
                }
                else
                {
                    m_evolveStuff[i].gameObject.SetActive(false);
                }
            }
        }
    }
    /// <summary>
    /// The item list is fetched again on each Init; when it is null the need collections are not
    /// rebuilt.
    /// </summary>
    private void GetEvolveStuff()
    {
        m_playerItems = ManagerHelper.GetGameDataManager().GetItemList();
        if (m_playerItems != null)
        {
            SetEvolveStuffData();
            SetPlayerStuffCount();
        }
    }

    private bool isNotchoseTemp = true;
    /// <summary>
    /// Star-up mode fills the before/after heads, backgrounds and gold cost and sets costNum;
    /// break-through mode fills the evolve star rows and level caps and clears the pending result
    /// display.
    /// </summary>
    private void DisplayEvolveResult()
    {
        int CurrentEvolveLevel = -1;
        int NextEvolveLevel = -1;

        if (isNotEvolve)
        {
                int baseStar = m_waitingEvolveSoldier.star;
                int MaxStar = m_soldierBase.MaxStar;
                int nextstarLvl = m_waitingEvolveSoldier.star + 1;

                // The target star is capped at MaxStar, e.g. star 5 of a maximum of 5 shows 5 on
                // both sides.
                if (nextstarLvl >= MaxStar)
                {
                    nextstarLvl = MaxStar;
                }
                m_LeftBackGround.spriteName = PublicTools.GetHeadBGColor(baseStar);
                m_RightBackGround.spriteName = PublicTools.GetHeadBGColor(nextstarLvl);

                m_LeftHeadIcon.spriteName = PublicTools.GetSoldierHeadName(m_soldierBase.GetModelData().Skl, m_soldierBase.GetModelData().Grade);
                m_RightHeadIcon.spriteName = PublicTools.GetSoldierHeadName(m_nextStageSoldierBase.GetModelData().Skl, m_nextStageSoldierBase.GetModelData().Grade);

                m_EvolveShowCost.text = m_soldierEvolveData.EvolveGold.ToString();
                m_EvolveDisCost.text = m_soldierEvolveData.EvolveGold.ToString();

                costNum = m_soldierEvolveData.EvolveGold;
        }
        else
        {
                CurrentEvolveLevel = m_waitingEvolveSoldier.evolve;
                NextEvolveLevel = m_waitingEvolveSoldier.evolve + 1;

                PublicTools.CreateSoldierStarShortMode(m_evolveBeforeStar, CurrentEvolveLevel, m_waitingEvolveSoldier.star);
                PublicTools.CreateSoldierStarShortMode(m_evolveAfterStar, NextEvolveLevel, m_waitingEvolveSoldier.star);

                // The level cap grows by 5 per evolve step: MaxLv 40 at evolve 2 gives 50 before
                // and 55 after.
                int currentLevel = m_waitingEvolveSoldier.GetBaseData().MaxLv + (m_waitingEvolveSoldier.evolve) * 5;
                m_evolveBeforeLevel.text = Localization.Format("level_desc2", currentLevel.ToString());
                m_evolveAfterLevel.text = Localization.Format("level_desc2", (currentLevel + 5).ToString());

                ResetUpdateResultInfo();
        }
        
    }

    private bool isGoldEnough, isLevelEnough, isStuffEnough;
    /// <summary>
    /// Computes the three flags that OnEvolveNoEnoughClick reports on.
    /// </summary>
    private void IsSoldierCanEvolve()
    {
        isGoldEnough = (ManagerHelper.GetGameDataManager().GetPlayerInfo().Gold >= m_soldierEvolveData.EvolveGold) ? true : false;
        // Level counts as enough only in star-up mode, and only when lv equals the evolve level
        // exactly.
        isLevelEnough = (m_waitingEvolveSoldier.evolve == 4 && m_waitingEvolveSoldier.lv == m_waitingEvolveSoldier.GetEvolveData().EvolveLevel);
        List<bool> tempBools = new List<bool>();
        isStuffEnough = false;
        // One bool per required item; isStuffEnough becomes true only when none is false, so an
        // empty need list counts as enough.
        for (int i = 0; i < m_needItemId.Count; i++)
        {
            int itemId = m_needItemId[i];
            int needCount = m_needItems[itemId];
            int currentCount = GetItemCountById(itemId);
            tempBools.Add(currentCount >= needCount);
        }
        if (!tempBools.Contains(false))
        {
            isStuffEnough = true;
        }

        m_CanEvolve.SetActive(true);
        m_CannotEvolve.SetActive(false);
    }

    /// <summary>
    /// Reports only the first unmet condition, checked as gold, then level, then materials; shows
    /// nothing when all are met.
    /// </summary>
    public void OnEvolveNoEnoughClick()
    {
        if (!isGoldEnough)
        {
            UIMessageBox.ShowInfoBox("@SoldierEvolveController_warn1");
            return;
        }
        if (!isLevelEnough)
        {
            UIMessageBox.ShowInfoBox("@SoldierEvolveController_warn2");
            return;
        }
        if (!isStuffEnough)
        {
            UIMessageBox.ShowInfoBox("@SoldierEvolveController_warn3");
            return;
        }
    }

    /// <summary>
    /// Scans the cached list and returns the first matching entry's count, or 0 when the item is
    /// not held.
    /// </summary>
    private int GetItemCountById(int id)
    {
        for (int i = 0; i < m_playerItems.Count; i++)
        {
            if (m_playerItems[i].ItemId == id)
            {
                return m_playerItems[i].Num;
            }
        }

        return 0;
    }

    /// <summary>
    /// cost is the diamond total for bought materials, 0 when none are bought.
    /// </summary>
    private void Req2EvolveSoldier(int cost)
    {
        int soldierId = m_waitingEvolveSoldier.id;
        NetManager.ItemDataReq.SendRequestEvolveSoldier(soldierId, cost);
    }

    /// <summary>
    /// Server reply to the star-up request; ErrCode -1 means success, any other value is shown as
    /// an error.
    /// </summary>
    private void OnNetEvolveSoldier(EventCustom ev)
    {
        int errCode = ev.GetInt("ErrCode");

        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
        }
        else
        {
            AfterEvolveSuccess();
        }
    }

    //进阶用
    private void OnNetSoliderCompound(EventCustom ev)
    {
        // Server reply to the break-through request. On success the chosen fodder soldier is
        // removed and the materials listed under evolve - 1 are subtracted locally, then the
        // effect runs; its completion calls ShowCompoundResult, which applies the result and
        // refreshes the screen.
        int errCode = ev.GetInt("ErrCode");

        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
        }
        else
        {
            PlayerDataManager.GetInstance().RemovePlayerSoldier(m_waitingEvolveSoldier.id, m_soldierTemp);

            SoldierEvolveDB soldierEvolve = ManagerHelper.GetDBDataManager().GetSoldierEvolveDB(m_waitingEvolveSoldier.keyId, m_waitingEvolveSoldier.evolve - 1);

            if (soldierEvolve.DevoItems != "-1")
            {
                string[] needItemSimpleInfos = soldierEvolve.DevoItems.Split(';');
                for (int i = 0; i < needItemSimpleInfos.Length; i++)
                {
                    string[] needItem = needItemSimpleInfos[i].Split('=');
                    PlayerDataManager.GetInstance().AddPlayerItemCount(int.Parse(needItem[1]), -int.Parse(needItem[2]));
                }
            }
            ShowCompoundEffect();
        }
    }

    /// <summary>
    /// Redraws whichever material slots the current mode uses when a REFRESHMATERIAL event arrives;
    /// counts come from the cached m_playerItems.
    /// </summary>
    private void OnRefreshHander(EventCustom ev)
    {
        if (m_waitingEvolveSoldier.evolve != 4)
        {
            RefreshUpgradeMaterials();
        }
        else
        {
            SetEvolveStuffData();
        }
    }

    //手机进阶成功
    private void AfterEvolveSuccess()
    {
        // Local bookkeeping after a star-up: gold and each listed material are deducted from
        // player data, the evolved soldier is built from the next-stage record and stored, and the
        // success panels are filled. The head flicker runs for 1.6 s, the Spine "stand" animation
        // plays once and resets when complete, and after 2 s panel 0 is swapped for panel 1.
        PlayerDataManager.GetInstance().AddPlayerGold(-m_soldierEvolveData.EvolveGold);

        SoldierEvolveDB soldierEvolve = ManagerHelper.GetDBDataManager().GetSoldierEvolveDB(m_waitingEvolveSoldier.keyId, m_waitingEvolveSoldier.evolve);
        if (soldierEvolve.DevoItems != "-1")
        {
            string[] needItemSimpleInfos = soldierEvolve.DevoItems.Split(';');
            for (int i = 0; i < needItemSimpleInfos.Length; i++)
            {
                string[] needItem = needItemSimpleInfos[i].Split('=');

                int itemId = int.Parse(needItem[1]);
                int itemCount = int.Parse(needItem[2]);

                PlayerDataManager.GetInstance().AddPlayerItemCount(itemId, -itemCount);
            }
        }

        m_newSoldier = PublicTools.GetEvolvedPlayerSoldier(m_nextStageSoldierBase, m_waitingEvolveSoldier);
        ManagerHelper.GetGameDataManager().EvolvePlayerSoldier(m_newSoldier, m_waitingEvolveSoldier);
        SetEvolveSucSoldierImage();
        SEtEvolveSucSoldierInfo();
        m_anim.SetActive(true);

        ShowSoliderImageWithAnim();
        Invoke("StopShowSoldierImage", 1.6f);

        // The panel swap comes 2 s after success, after the flicker was hidden at 1.6 s.
        DelayTime step1 = DelayTime.Create(2f);
        CallFunc step2 = CallFunc.Create(() =>
        {
            m_panel[0].SetActive(false);
            m_panel[1].SetActive(true);
        });

        m_anim.GetComponent<ActionManager>().RunAction(Sequence.Create(step1, step2));

        m_anim.GetComponent<SkeletonAnimation>().SetAnim("stand", false);
        m_anim.GetComponent<SkeletonAnimation>().AddCompleteListener((state, trackIndex, loopCount) =>
        {
            m_anim.GetComponent<SkeletonAnimation>().Reset();
        });
    }
    private void SetEvolveSucSoldierImage()
    {
        // Replaces m_soldierModel with the next-stage model.
        m_soldierModel = SQLiteDataManager.GetInstance().GetSoldierModelData(m_nextStageSoldierBase.ModelId);
        UISprite tempSprite = m_evolveSucPanel[0].FindChild("Image").GetComponent<UISprite>();
        tempSprite.spriteName = PublicTools.GetSoldierHeadAllName(m_soldierModel.Skl, m_soldierModel.Grade);
        tempSprite.MakePixelPerfect();

        m_evolveSucPanel[0].FindChild("Name").GetComponent<UILabel>().text = m_nextStageSoldierBase.Name;
    }
    /// <summary>
    /// Shows before/after heads by star and the new soldier's level, attack, HP and food; the skill
    /// mark appears only when the new stage is at MaxStar.
    /// </summary>
    private void SEtEvolveSucSoldierInfo()
    {
        m_SucLeftBackGround.spriteName = PublicTools.GetHeadBGColor(m_soldierBase.Star);
        m_SucRightBackGround.spriteName = PublicTools.GetHeadBGColor(m_nextStageSoldierBase.Star);

        m_SucLeftHeadIcon.spriteName = PublicTools.GetSoldierHeadName(m_soldierBase.GetModelData().Skl, m_soldierBase.GetModelData().Grade);
        m_SucRightHeadIcon.spriteName = PublicTools.GetSoldierHeadName(m_nextStageSoldierBase.GetModelData().Skl, m_nextStageSoldierBase.GetModelData().Grade);

        m_evolveSucPanel[1].FindChild("Line01_Level").FindChild("Value").GetComponent<UILabel>().text = m_newSoldier.lv.ToString() + " / " + m_newSoldier.maxLv;
        m_evolveSucPanel[1].FindChild("Line02_Attack").FindChild("Value").GetComponent<UILabel>().text = m_newSoldier.SoldierAtk.ToString();
        m_evolveSucPanel[1].FindChild("Line03_Power").FindChild("Value").GetComponent<UILabel>().text = m_newSoldier.SoldierHP.ToString();
        m_evolveSucPanel[1].FindChild("Line04_Food").FindChild("Value").GetComponent<UILabel>().text = m_newSoldier.SoldierFood.ToString();

        bool showSkillMark = m_nextStageSoldierBase.Star == m_nextStageSoldierBase.MaxStar ? true : false;
        m_evolveSucPanel[1].FindChild("Line05_Skill").FindChild("SkillGetMark").gameObject.SetActive(showSkillMark);
    }

    public void SetPlayerStuffCount()
    {
    }

    /// <summary>
    /// Star-up mode checks team compatibility for marked soldiers and the gold cost, prices missing
    /// materials in diamonds, then either opens the item shop with the request as its confirm
    /// callback or sends the request at once. Break-through mode needs a chosen fodder soldier,
    /// enough gold and a level at or above the evolve threshold before it sends a compound request.
    /// </summary>
    public void OnEvolveButtonClick()
    {
        if (isNotEvolve) //进阶
        {
            if (m_waitingEvolveSoldier.mark != 0)
            {
                int ModelId = m_nextStageSoldierBase.Id;
                // A soldier with a non-zero mark is refused when IsNotTeam is true for the
                // next-stage id and that mark.
                if (PublicTools.IsNotTeam(ModelId, m_waitingEvolveSoldier.mark))
                {
                    UIMessageBox.ShowInfoBox("@SoldierEvolveController_warn4");
                    return;
                }
            }

            // Stops when the check for cost type 3 and costNum fails.
            if (LuaFramework.LuaHelper.isNotCostEnough(3, costNum) == false)
            {
                return;
            }

            SoldierEvolveDB soldierEvolve = ManagerHelper.GetDBDataManager().GetSoldierEvolveDB(m_waitingEvolveSoldier.keyId, m_waitingEvolveSoldier.evolve);

            int cost = 0;
            string shopSimpleInfos = string.Empty; //道具购买信息
            if (soldierEvolve.DevoItems != "-1")
            {
                string[] needItemSimpleInfos = soldierEvolve.DevoItems.Split(';');
                for (int i = 0; i < needItemSimpleInfos.Length; i++)
                {
                    string[] needItem = needItemSimpleInfos[i].Split('='); //0 材料类型 1 材料ID 2 材料数量

                    int itemKeyId = int.Parse(needItem[1]);
                    int needItemNum = int.Parse(needItem[2]);

                    ItemData itemData = ManagerHelper.GetGameDataManager().GetItemDataByKeyId(itemKeyId);
                    if (itemData != null)
                    {
                        // Only the shortfall is bought: needing 5 and owning 2 leaves 3, and
                        // owning 7 leaves 0 through the Max clamp. An item with no ItemData counts
                        // as fully missing.
                        needItemNum = Mathf.Max(0, needItemNum - itemData.Num); //不够的材料数量
                    }

                    if (needItemNum > 0)
                    {
                        // Each missing item adds Diamond × shortfall, e.g. 3 short at 10 diamonds
                        // adds 30, and an entry "7=id=3" is appended to the ';'-joined shop list.
                        cost += ManagerHelper.GetDBDataManager().GetItemInfoData(itemKeyId).Diamond * needItemNum; //购买那位道具总价
                        shopSimpleInfos += (shopSimpleInfos == string.Empty ? string.Empty : ";") + 7 + "=" + itemKeyId + "=" + needItemNum;
                    }
                }
            }

            // The shop opens only with fightPackage on and something to buy; otherwise the request
            // goes out with cost 0.
            if (ConfigManager.fightPackage && cost > 0)
            {
                EventDelegate call = new EventDelegate(delegate
                {
                    Req2EvolveSoldier(cost);
                });

                ManagerHelper.GetControlManager().CreateCtrl("Shared", "FightItemShop", shopSimpleInfos, cost, 2, call);
            }
            else
            {
                Req2EvolveSoldier(0);   
            }
        }
        else //突破
        {
            if (m_soldierTemp != null)
            {
                List<int> keyIdList = new List<int>();
                // The list carries the fodder soldier's id.
                keyIdList.Add(m_soldierTemp.id);
                if (LuaFramework.LuaHelper.isNotCostEnough(3, costNum) == false)
                {
                    return;
                }
                // Below the evolve threshold the request is not sent; this check runs after the
                // cost check.
                if (m_waitingEvolveSoldier.lv < m_waitingEvolveSoldier.GetEvolveData().EvolveLevel)
                {
                    LuaFramework.Util.CallMethod("UIHelper", "ShowTipMessage", Localization.Get("SoldierEvolveController_warn2"));
                    return;
                }
                NetManager.SoldierDataReq.SendRequestCompoundSoldier(2, m_waitingEvolveSoldier.id, keyIdList);
            }
            else
            {
                UIMessageBox.ShowInfoBox("@SoldierEvolveController_tips3");
            }
        }
        
    }

    private int costNum = 0;
    public StarLevelController StarTemp;

    //计算突破后士兵的身份,等级等
    private List<PlayerSoldier> m_playerSoldierListTemp = null;
    private SoldierCaculate.CompoundResult compoundResult;
    /// <summary>
    /// Runs when a fodder choice is confirmed. It computes the break-through result from the
    /// waiting soldier and the single fodder, replaces its cost with EvolveGold of the current
    /// evolve config, shows it and stores it in costNum for the cost check. m_playerSoldierListTemp
    /// is kept for ShowCompoundEffect.
    /// </summary>
    private void UpdateResultInfo()
    {
        m_playerSoldierListTemp = new List<PlayerSoldier>();
        m_playerSoldierListTemp.Add(m_soldierTemp);
        compoundResult = SoldierCaculate.CompoundSoldier(
             m_waitingEvolveSoldier,
             m_playerSoldierListTemp);

        SoldierEvolveDB nextEvolveData = m_waitingEvolveSoldier.GetEvolveData();
        compoundResult.cost = nextEvolveData.EvolveGold;
        m_UpgradeNeedGold.text = compoundResult.cost.ToString();
        m_UpgradeIcon.spriteName = "Barrack_shengxing2";
        m_UpgradeBack.spriteName = "Barrack_sellkey_01";
        costNum = compoundResult.cost;
    }
    /// <summary>
    /// Back to the no-choice look; costNum is left as it was.
    /// </summary>
    private void ResetUpdateResultInfo()
    {
        m_UpgradeIcon.spriteName = "Barrack_shengxing1";
        m_UpgradeBack.spriteName = "Barrack_sellkey_03";
        m_UpgradeNeedGold.text = "--";
    }

    //UI上的按钮和控制器绑定用,由于NGUI按钮无法响应静态方法调用,所以不能直接使用鼠标响应事件
    public void OnReturnButtonClick()
    {
        // m_lastScene is initialised to the lobby and not reassigned in this class.
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(m_lastScene);
    }

    public void OnShowMyStuffButtonClick()
    {
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.AdvancedMaterial);
    }

    //点击关闭
    public GameObject m_UpgradeStarScrollView;
    public UIGrid m_Grid;
    public GameObject m_OpenUpgrade;
    /// <summary>
    /// True in star-up mode; AwakeInit sets it, and the rest of the class reads it to choose the
    /// star-up or break-through path.
    /// </summary>
    private bool isNotEvolve = false;
    /// <summary>
    /// Closing the picker drops the choice: grid rows are destroyed, both lists cleared,
    /// m_soldierTemp set to null and the add button restored.
    /// </summary>
    public void OnClickCloseBut()
    {
        Reset(m_Grid);
        m_OpenUpgrade.SetActive(false);
        m_soldierList.Clear();
        m_EvolveList.Clear();
        m_soldierTemp = null;

        m_addBut.SetActive(true);
        m_UpgradeHeadButton.SetActive(false);
        ResetUpdateResultInfo();
    }

    //点击确定
    public void OnClickConfirmBut()
    {
        // Confirming also empties the grid; isNotchoseTemp false means ClickSetValue last selected
        // a soldier, so its result and head are shown.
        Reset(m_Grid);
        m_OpenUpgrade.SetActive(false);
        if (!isNotchoseTemp)
        {
            UpdateResultInfo();
            m_addBut.SetActive(false);
            m_HeadBack.spriteName = PublicTools.GetHeadBGColor(m_soldierTemp.star);
            m_HeadIcon.spriteName = PublicTools.GetSoldierHeadName(m_soldierTemp.GetModelData().Skl, m_soldierTemp.GetModelData().Grade);
            m_UpgradeSoldierStar.SetLevel(m_soldierTemp.star, m_soldierTemp.evolve, true);
            m_UpgradeHeadButton.SetActive(true);
        }
        else
        {
            ResetUpdateResultInfo();
            m_addBut.SetActive(true);
            m_UpgradeHeadButton.SetActive(false);
        }
    }

    public UILabel m_UpgradeNeedGold;
    public UISprite m_UpgradeBack;
    public UISprite m_UpgradeIcon;
    public GameObject m_addBut;
    public GameObject m_UpgradeHeadButton;
    public UISprite m_HeadIcon;
    public UISprite m_HeadBack;
    public UnityEngine.GameObject m_UpgradePanel;
    public UnityEngine.GameObject m_EvolvePanel;
    public UISprite m_LeftBackGround;
    public UISprite m_RightBackGround;
    public UISprite m_LeftHeadIcon;
    public UISprite m_RightHeadIcon;
    public UILabel m_EvolveShowCost;
    public UILabel m_EvolveDisCost;
    public UnityEngine.GameObject m_CannotEvolve;
    public UnityEngine.GameObject m_CanEvolve;
    public UISprite m_SucLeftBackGround;
    public UISprite m_SucRightBackGround;
    public UISprite m_SucLeftHeadIcon;
    public UISprite m_SucRightHeadIcon;
    public UILabel m_EvolveLeftLevel;
    public UILabel m_EvolveRightLevel;
    public UILabel m_descValue;
    public GameObject m_SkillInfo;
    public UISprite m_Skill; //  技能图标(技能隐藏)
    public GameObject m_Close;
    public UISprite m_SkIcon; //技能图标
    public UILabel m_SkName; //技能名称
    public UILabel m_SkDesc; //技能说明
    public UILabel m_SkBottomTwo; //技能说明

    private SkillData skData;

    //点击增加按钮
    [HideInInspector]
    public List<EvolveUpgradeInfo> m_EvolveList = new List<EvolveUpgradeInfo>();
    /// <summary>
    /// Candidates shown in the picker, filled by OnClickAddBut; m_EvolveList holds their row
    /// components in the same order.
    /// </summary>
    public List<PlayerSoldier> m_soldierList = new List<PlayerSoldier>();

    public StarLevelController m_UpgradeSoldierStar;
    /// <summary>
    /// Opens the fodder picker: the choice flag is reset, the scroll view returned to its start,
    /// and a row is created from the Lua-supplied prefab for each eligible soldier. Rows are added
    /// without clearing the grid, so this relies on Reset having run at the last close or confirm.
    /// </summary>
    public void OnClickAddBut()
    {
        isNotchoseTemp = true;
        m_OpenUpgrade.SetActive(true);
        OnClickUpGradeScrollView();
        m_soldierList.Clear();
        m_EvolveList.Clear();

        GameObject parent = m_UpgradeStarScrollView.transform.FindChild("Grid").gameObject;
        GameObject evolve = GetLuaBehaviour.LuaInstance.GetGameObject("UpgradeStarPrefab");
       
        List<PlayerSoldier> playerSoldierList = ManagerHelper.GetGameDataManager().GetPlayerSoldierList();
        for (int i = 0; i < playerSoldierList.Count; i++)
        {
            if (playerSoldierList[i].locked == 0)
            {
                // Eligible soldiers are unlocked and either share the waiting soldier's keyId, are
                // not that soldier and are unmarked, or are Boss-type with the same star as the
                // waiting soldier.
                if( ((playerSoldierList[i].keyId == m_waitingEvolveSoldier.keyId)&&playerSoldierList[i].id != m_waitingEvolveSoldier.id &&(playerSoldierList[i].mark == 0)) || 
                    (playerSoldierList[i].GetModelData().Type == (int)SoldierType.Boss && m_waitingEvolveSoldier.star == playerSoldierList[i].star))
                {
                    m_soldierList.Add(playerSoldierList[i]);
                }
            }
           
        }

        // Sorted by model Type ascending, then by level descending: types 1 and 2 put type 1
        // first, and within one type lv 30 comes before lv 10.
        m_soldierList.Sort(delegate(PlayerSoldier x, PlayerSoldier y)
        {
            if (y.GetModelData().Type != x.GetModelData().Type)
            {
                return x.GetModelData().Type - y.GetModelData().Type;
            }
            else
            {
               return  y.lv - x.lv;
            }
        });

        int count = m_soldierList.Count;
        for (int i = 0; i < count; i++)
        {
            bool showRaito = true;
            // Only the last row gets showRaito false.
            if (i == count - 1)
            {
                showRaito = false;
            }

            GameObject temEvolve = PublicTools.NewGameObject(evolve, Vector3.zero, parent);
            temEvolve.layer = parent.gameObject.layer;
            EvolveUpgradeInfo scriptTemp = temEvolve.GetComponent<EvolveUpgradeInfo>();
            scriptTemp.SetInfo(m_soldierList[i], showRaito);
            m_EvolveList.Add(scriptTemp);
        }
        m_Grid.Reposition();

        // The description label appears only when no soldier qualifies.
        if (count == 0)
        {
            m_descValue.gameObject.SetActive(true);
        }
        else
        {
            m_descValue.gameObject.SetActive(false);
        }
    }

    //点击图标,切换可选中选中素材状态
    private PlayerSoldier m_soldierTemp = null;
    /// <summary>
    /// Keeps at most one selection: isNotChose true clears m_soldierTemp, otherwise the clicked
    /// soldier becomes the choice. Every row is switched off, and when selecting, only the row with
    /// the matching id is switched on.
    /// </summary>
    public void ClickSetValue(PlayerSoldier soldier, bool isNotChose)
    {
        isNotchoseTemp = isNotChose;
        if (isNotChose)
        {
            m_soldierTemp = null;
        }
        else
        {
            m_soldierTemp = soldier;
        }
        for (int i = 0; i < m_EvolveList.Count; i++)
        {
            m_EvolveList[i].OnClickChangeStateFalse();
            if (m_EvolveList[i].m_playerSoldier.id == soldier.id)
            {
                if (!isNotChose)
                {
                    m_EvolveList[i].OnClickChangeStateTrue();
                }
                else
                {
                    m_EvolveList[i].OnClickChangeStateFalse();
                }
            }
            else
            {
                m_EvolveList[i].OnClickChangeStateFalse();
            }
        }
    }

    //点击隐藏后重置
    private void Reset(UIGrid uiGrid)
    {
        // Each child is removed from the grid before Destroy, which Unity defers to the end of the
        // frame, so Reposition lays out only what remains.
        List<Transform> children = uiGrid.GetChildList();
        for (int i = 0; i < children.Count; i++)
        {
            uiGrid.RemoveChild(children[i]);
            Destroy(children[i].gameObject);
        }
        uiGrid.Reposition();
    }

    public void OnClickUpGradeScrollView()
    {
        // Position and clip offset are zeroed together to return the scroll view to its origin.
        m_UpgradeStarScrollView.transform.localPosition = Vector3.zero;
        m_UpgradeStarScrollView.GetComponent<UIPanel>().clipOffset = Vector2.zero;
    }

    private void ShowCompoundEffect()
    {
        // Uses the one-soldier list built in UpdateResultInfo; ShowCompoundResult runs when the
        // effect completes.
        SoldierCompoundEffect handle = SoldierCompoundEffect.ShowSoldierEvolveCompoundEffect(transform.parent.gameObject,
            m_waitingEvolveSoldier, m_playerSoldierListTemp);

        handle.completeCallback = ShowCompoundResult;
    }
    private void ShowCompoundResult()
    {       
        // Shows the old and new soldier, writes the result into game data, then RefreshData
        // reloads the screen from compoundResult.result because isNotEvolve is still false.
        CompoundResultView.ShowCompoundEvolveResult(transform.parent.gameObject, m_waitingEvolveSoldier, compoundResult.result);

        ManagerHelper.GetGameDataManager().EvolveRefreshValue(m_waitingEvolveSoldier.id, compoundResult.result);
        
        RefreshData();
    }
}
