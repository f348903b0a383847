/*
 * Runs the team-formation screen. It keeps two five-slot teams of PlayerSoldier, shows the current
 * one in the member slots, and lists every owned soldier in a pooled UIWrapContent of SoldierCard
 * items. Drags go through the ITeamMember and ISoldierCard callbacks, which share draggingSoldier
 * and draggingMemberIndex and end by copying the slots back into the current team array. Leaving,
 * upgrading or opening soldier info compares the teams with the saved PlayerInfo; when they
 * differ, the code either sends a saveFormation request, whose reply runs
 * saveTeamCompleteCallback, or stores the teams in SceneShardData. Sell mode gathers cards in
 * sellNode and sends a sellSoldier request, and its reply updates gold, the soldier list and both
 * teams.
 */
using UnityEngine;
using System.Collections.Generic;

public class TeamController : MonoBehaviour,ISoldierCard,ITeamMember,ISoldierInfoView
{
    /// <summary>
    /// Normal edits the team. Sell, set through SwitchMode, turns sellNode and every card into
    /// selection for selling.
    /// </summary>
    public enum Mode
    {
        Normal,
        Sell,
    }

    /// <summary>
    /// Run by OnNetSaveTeam after a successful saveFormation reply, so a scene change waits for the
    /// server to confirm.
    /// </summary>
    private delegate void SaveTeamCompleteDelegate();

    public delegate void SoldierAction(int mIndex, PlayerSoldier pSoldier);

    /// <summary>
    /// Slot views for the current team. Slot i shows GetCurTeamSoldiers()[i], so this list is
    /// indexed against five-element arrays.
    /// </summary>
    public List<TeamMember> members;

    /// <summary>
    /// Pooled card list. Its active children show entries of _allSoldiers, filled by
    /// OnTaskInitaliszeItem.
    /// </summary>
    public UIWrapContent wrapContent;
    public UIScrollView scrollView;

    /// <summary>
    /// Rewritten every frame by Update.
    /// </summary>
    public UILabel totalLabel;

    public SoldierSellNode sellNode;

    //outlets
    public UIButton sellModeButton;
    public UIButton sellButton;

    //team switch
    public GameObject mTeamSwitch;
    public GameObject teamATag;
    public GameObject teamBTag;

    /// <summary>
    /// Working copies of both teams, slot by slot, with null for an empty slot. They change locally
    /// until saved, and CheckTeamChanged compares them with PlayerInfo.
    /// </summary>
    private PlayerSoldier[] teamA = new PlayerSoldier[5];
    private PlayerSoldier[] teamB = new PlayerSoldier[5];

    /// <summary>
    /// Id form of teamA and teamB, built by SaveFormation with -1 for empty slots. This is what
    /// goes to the server and to SceneShardData.
    /// </summary>
    private int[] teamAData = new int[] { -1, -1, -1, -1, -1 };
    private int[] teamBData = new int[] { -1, -1, -1, -1, -1 };

    public GameObject sortBtnsNode;
    /// <summary>
    /// Set by the sort buttons through OnResortSoldierCards and read by SortSoldierHandler.
    /// </summary>
    private SoldierSortBase sortBase;
    private SortMode sortMode;

    private Mode curMode = Mode.Normal;

    /// <summary>
    /// Team shown in the slots. It starts from PlayerInfo.MainArms and is sent as the main team
    /// when saving.
    /// </summary>
    private TeamIndex curTeamIndex;

    /// <summary>
    /// Drag state shared by both drag interfaces. draggingMemberIndex is the source slot, or -1
    /// when the drag began on a card in the list. InitDragSoldierData resets both.
    /// </summary>
    private PlayerSoldier draggingSoldier;
    private int draggingMemberIndex = -1;

    /// <summary>
    /// Step to run once the server confirms a save. It stays assigned after running.
    /// </summary>
    private SaveTeamCompleteDelegate saveTeamCompleteCallback;

    /// <summary>
    /// _allSoldiers is the sorted source of the card list. _sellSoliders mirrors the soldiers
    /// picked in sell mode, so recycled cards can restore their sell tag.
    /// </summary>
    private List<PlayerSoldier> _allSoldiers;
    private List<PlayerSoldier> _sellSoliders;
    /// <summary>
    /// Ids of the pending sell request, stored by ReqSellSoldiers for OnNetSoldierSell. priceTemp
    /// holds its total price.
    /// </summary>
    private List<int> sellSoldierIDTemp = new List<int>();
    /// <summary>
    /// Set in Awake to the latest instance.
    /// </summary>
    public static TeamController Instance = null;

    /// <summary>
    /// Limits the pack-shop offer in OnReturnButtonClick to one per visit. Start clears it.
    /// </summary>
    private bool _popuped = false;
    private int priceTemp;

    #region ITeamMember implements

    /// <summary>
    /// Lets member slots read the soldier being dragged, whether the drag came from a slot or from
    /// the card list.
    /// </summary>
    PlayerSoldier ITeamMember.GetDraggingSoldier()
    {
        return draggingSoldier;
    }

    /// <summary>
    /// The drag began on member slot mIndex. Keeping that index lets a drop on another slot swap
    /// the two.
    /// </summary>
    void ITeamMember.StartDragSoldier(int mIndex, PlayerSoldier pSoldier)
    {
        draggingMemberIndex = mIndex;
        draggingSoldier = pSoldier;

        UpdateCursor();
    }

    /// <summary>
    /// Handles a drop onto slot mIndex. A drag from another slot swaps the two soldiers. A drag
    /// from the list is refused with a warning when the soldier already sits in a different slot of
    /// the current team. Otherwise it replaces the slot's soldier, tags the new card as used and
    /// untags the replaced one.
    /// </summary>
    void ITeamMember.DropDraggingSoldier(int mIndex)
    {
        if (draggingSoldier == null)
        {
            return;
        }

        // Read before any change, so it can move into the source slot or have its card untagged.
        PlayerSoldier targetSoldier = members[mIndex].GetSoldier();
        if (draggingMemberIndex >= 0)
        {
            // Swap: the source slot gets the target's soldier, which may be null, and the target
            // slot gets the dragged one.
            members[draggingMemberIndex].UpdateSoldier(targetSoldier);
            members[mIndex].UpdateSoldier(draggingSoldier);

            members[mIndex].UpdateSoldier(draggingSoldier);
        }
        else
        {
            // Matches by base data Id, so a different soldier with the same base Id counts too.
            // Example: slot 2 holds base Id 7 and the dragged soldier has base Id 7; a drop on
            // slot 4 warns, while a drop on slot 2 replaces it.
            int targetMemberIndex = -1;
            PlayerSoldier[] teamData = GetCurTeamSoldiers();
            for (int i = 0; i < teamData.Length; i++)
            {
                if (teamData[i] != null)
                {
                    if (teamData[i].GetBaseData().Id == draggingSoldier.GetBaseData().Id)
                    {
                        targetMemberIndex = i;
                        break;
                    }
                }
            }

            if (targetMemberIndex >= 0 && targetMemberIndex != mIndex)
            {
                UIMessageBox.ShowMessageBox(Localization.Get("TeamController_warn3"));
            }
            else
            {
                // Only visible pooled cards are found. Cards off screen get their tag later from
                // OnTaskInitaliszeItem, which reads the team arrays.
                SoldierCard soldierCard = FindSoldierCard(draggingSoldier);
                if (soldierCard != null)
                {
                    soldierCard.SetUseTag(true);
                }

                if (targetSoldier != null)
                {
                    SoldierCard targetSoldierCard = FindSoldierCard(targetSoldier);
                    if (targetSoldierCard != null)
                    {
                        targetSoldierCard.SetUseTag(false);
                    }
                }

                members[mIndex].UpdateSoldier(draggingSoldier);
            }
        }

        // Copies the slots back into the current team array and then clears the drag state. It
        // must run after the slot updates above.
        UpdateCurTeamData();
        InitDragSoldierData();

        UISpriteCursor.Clear();

        //change guideStep
        if (GuideHelpManager.GetInstance().currentId != 0)
        {
            // Dispatched only while a guide step runs, that is, when currentId is not 0.
            EventCustom e = new EventCustom(EventDefine.Drop_Item);
            EventDispatcher.GetInstance().DispatchEvent(e);
        }
    }

    /// <summary>
    /// A drag that landed nowhere leaves slots and teams unchanged.
    /// </summary>
    void ITeamMember.CancelDragSoldier()
    {
        InitDragSoldierData();

        UISpriteCursor.Clear();
    }

    #endregion

    #region ISoldierCard implements

    /// <summary>
    /// Drag from the card list. The -1 member index marks that source.
    /// </summary>
    void ISoldierCard.StartDragSoldierCard(PlayerSoldier pSoldier)
    {
        draggingMemberIndex = -1;
        draggingSoldier = pSoldier;

        UpdateCursor();
    }

    /// <summary>
    /// Handles a drop onto the card list. A soldier dragged out of a member slot leaves the team
    /// and its card is untagged. A drag that began in the list only resets the drag state.
    /// </summary>
    void ISoldierCard.DropDraggingSoldier(PlayerSoldier pSoldier)
    {
        if (draggingSoldier == null)
        {
            return;
        }

        if (draggingMemberIndex >= 0)
        {
            members[draggingMemberIndex].UpdateSoldier(null);

            SoldierCard soldierCard = FindSoldierCard(draggingSoldier);
            if (soldierCard != null)
            {
                soldierCard.SetUseTag(false);
            }
        }

        UpdateCurTeamData();
        InitDragSoldierData();

        UISpriteCursor.Clear();
    }

    void ISoldierCard.CancelDragSoldierCard(PlayerSoldier pSoldier)
    {
        InitDragSoldierData();

        UISpriteCursor.Clear();
    }

    /// <summary>
    /// Opens the info view only when no guide step runs. The fourth argument comes from
    /// CheckAndSaveToShardData, which also writes unsaved teams to SceneShardData. The last
    /// argument says whether the soldier is in either team.
    /// </summary>
    void ISoldierCard.ShowSoldierCardInfo(PlayerSoldier pSoldier)
    {
        if (pSoldier == null)
        {
            return;
        }
        if (GuideHelpManager.GetInstance().currentId == 0)
        {
            ManagerHelper.GetControlManager().CreateCtrl("Shared", "TeamSoldierInfo", pSoldier.id
                , CheckAndSaveToShardData(), System.Array.IndexOf(teamA, pSoldier) > -1 || System.Array.IndexOf(teamB, pSoldier) > -1);
        }
    }

    //buttons events
    void ISoldierCard.AddToSellList(SoldierCard card)
    {
        // Soldiers in team A or B can't be sold. Otherwise the card is tagged and the soldier is
        // added to both sellNode and _sellSoliders, which must stay in step.
        PlayerSoldier soldier = card.GetSoldier();
        if (System.Array.IndexOf(teamA, soldier) > -1 || System.Array.IndexOf(teamB, soldier) > -1)
        {
            UIMessageBox.ShowInfoBox(Localization.Get("TeamController_warn4"));
            return;
        }
        card.SetSellTag(true);
        sellNode.AddSoldier(card.GetSoldier());
        _sellSoliders.Add(card.GetSoldier());
    }

    void ISoldierCard.RemoveFromSellList(SoldierCard card)
    {
        // Undoes AddToSellList in all three places.
        card.SetSellTag(false);
        sellNode.RemoveSoldier(card.GetSoldier());
        _sellSoliders.Remove(card.GetSoldier());
    }
    #endregion

    #region ISoldierInfoView implements

    void ISoldierInfoView.EvolveSoldier(PlayerSoldier pSoldier)
    {
    }

    /// <summary>
    /// With unsaved team changes, it asks first. On yes it saves and switches to the compound scene
    /// only after the server confirms; on no nothing happens. Without changes it goes there
    /// straight away.
    /// </summary>
    void ISoldierInfoView.UpgradeSoldier(PlayerSoldier pSoldier)
    {
        if (CheckTeamChanged())
        {
            UIMessageBox.ShowMessageBox(Localization.Get("TeamController_tips1"), (result,text) => 
                {
                    if (result)
                    {
                        //进化
                        PlayerDataManager.GetInstance().SetPromoteSoldier(pSoldier);
                        saveTeamCompleteCallback = GotoSoldierCompound;
                        ReqSaveFormation();
                    }
                });
        }
        else
        {
            //进化
            PlayerDataManager.GetInstance().SetPromoteSoldier(pSoldier);
            GotoSoldierCompound();
        }
    }

    /// <summary>
    /// Sold from the info view. It only clears the soldier from the local teams and rebuilds the
    /// card list; gold and player data aren't changed here.
    /// </summary>
    void ISoldierInfoView.SellSoldier(PlayerSoldier pSoldier)
    {
        List<int> soldiersID = new List<int>();
        soldiersID.Add(pSoldier.id);
        RemoveSoldSoldierFromTeam(soldiersID);
        RefreshSoldiers();
    }

    void ISoldierInfoView.ChangeSoldierLockState(PlayerSoldier pSoldier)
    {
        // Refreshes the tag of the visible card, if there is one, after the info view changes the
        // lock state.
        SoldierCard soldierCard = FindSoldierCard(pSoldier);
        if (soldierCard != null)
        {
            soldierCard.UpdateTag();
        }
    }

    #endregion

    /// <summary>
    /// Init needs the Inspector references members, sortBtnsNode and wrapContent. The team switch
    /// shows only when the Battle_Flag system is visible.
    /// </summary>
    void Awake()
    {
        Instance = this;
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.soldierHandler.saveFormation", OnNetSaveTeam);

        Init();

        mTeamSwitch.SetActive(PublicTools.IsSystemVisable((int)GameSwitch.SYSTEM.Battle_Flag));
    }

    void OnDestroy()
    {
        // Removes both net handlers, since the sell handler can still be registered from a sell
        // attempt.
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.soldierHandler.saveFormation");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.soldierHandler.sellSoldier");
    }

    void Start()
    {
        // Runs after Awake's Init, which has already loaded both teams and created the lists used
        // here.
        UpdateTeamIndexTag();
        InitMembers();
        RefreshSoldiers();

        _popuped = false;
    }

    void Update()
    {
        // Shows the owned count against 250, for example 37/250.
        totalLabel.text = _allSoldiers.Count + "/" + 250;
    }

    /// <summary>
    /// Needs at least one soldier in the current team. The offer needs fightPackage on, a full team
    /// and no earlier offer. Random.Range(1, 100) then returns an int from 1 to 99, and 1 to 19
    /// opens the pack shop, about 19 in 99. Otherwise the panel closes.
    /// </summary>
    public void OnReturnButtonClick()
    {
        PlayerSoldier[] team = GetCurTeamSoldiers();
        bool hasSoldier = false;
        bool fullSoldiers = true;
        for (int i = 0; i < team.Length; i++)
        {
            if (team[i] != null)
                hasSoldier = true;
            else
                fullSoldiers = false;
        }
        if (!hasSoldier)
        {
            UIMessageBox.ShowMessageBox(Localization.Get("TeamController_warn1"));
            return;
        }

        if (ConfigManager.fightPackage && fullSoldiers && !_popuped && Random.Range(1, 100) < 20)
        {
            _popuped = true;
            PopupPackShop();
        }
        else
            ClosePanel();
    }

    /// <summary>
    /// Only called with a full team, so every slot is non-null. It counts missing items per
    /// equipment kind in needEquipNumbers and equipped items by star in equipNumbers, where star 1
    /// to 5 maps to index 0 to 4. It also sums fight capacity.
    /// </summary>
    void PopupPackShop()
    {
        PlayerSoldier[] team = GetCurTeamSoldiers();
        int[] needEquipNumbers = new int[4];//优先匹配3星，其次2星
        int[] equipNumbers = new int[5];
        int fight = 0;

        for (int i = 0; i < team.Length; i++)
        {
            PlayerSoldier soldier = team[i];
            fight += soldier.FightCapacity;
            if (soldier.weapon == null)
                ++needEquipNumbers[0];
            else
                ++equipNumbers[soldier.weapon.GetBaseData().Star - 1];
            if (soldier.armor == null)
                ++needEquipNumbers[1];
            else
                ++equipNumbers[soldier.armor.GetBaseData().Star - 1];
            if (soldier.ornament == null)
                ++needEquipNumbers[2];
            else
                ++equipNumbers[soldier.ornament.GetBaseData().Star - 1];
            if (soldier.shoes == null)
                ++needEquipNumbers[3];
            else
                ++equipNumbers[soldier.shoes.GetBaseData().Star - 1];
        }

        // Some equipment is missing, so the offer is star 3 items when total fight is over 5000,
        // else star 2. Example: fight 4800 and two soldiers without shoes picks the star-2 entry
        // whose Parts - 1 is 3, with a count of 2.
        if (needEquipNumbers[0] + needEquipNumbers[1] + needEquipNumbers[2] + needEquipNumbers[3] > 0)
        {
            int level = fight > 5000 ? 3 : 2;
            int[] items = new int[4];
            int[] prices = new int[4];
            List<EquipmentDataDB> list = ManagerHelper.GetDBDataManager().GetEquipmentList();
            // For each Parts value, the last matching table entry wins. Parts - 1 is the index
            // matched against needEquipNumbers below.
            for (int i = 0; i < list.Count; i++)
            {
                EquipmentDataDB db = list[i];
                if (db.Star == level)
                {
                    items[db.Parts - 1] = db.Id;
                    prices[db.Parts - 1] = ManagerHelper.GetDBDataManager().GetItemInfoData(db.Id).Diamond;
                }
            }
            string itemStr = string.Empty;
            int cost = 0;
            for (int i = 0; i < items.Length; i++)
            {
                if (needEquipNumbers[i] > 0 && items[i] > 0)
                {
                    // Entries are joined with ';' as 13=itemId=count, and a kind with no item at
                    // that star is skipped. Cost adds price times count, so two items of 50
                    // diamonds add 100.
                    itemStr += (itemStr == string.Empty ? string.Empty : ";") + 13 + "=" + items[i] + "=" + needEquipNumbers[i];
                    cost += prices[i] * needEquipNumbers[i];
                }
            }
            // The buy delegate calls Lua UIHelper.BuyFightPack with pack id 0, the item string and
            // the cost. The second delegate runs ClosePanel.
            ManagerHelper.GetControlManager().CreateCtrl("Shared", "FightPackShop", itemStr, cost, 2, new EventDelegate(delegate()
                {
                    LuaFramework.Util.CallMethod("UIHelper", "BuyFightPack", transform.GetComponent<LuaFramework.LuaBehaviour>(), 0, itemStr, cost);
                }), new EventDelegate(ClosePanel));
        }
        else
        {
            //装备填满则加血
            FightPacksDB packDB = null;
            // Every slot is equipped, so a fixed pack is chosen from the star counts.
            // equipNumbers[2] counts 3-star items, and [0] plus [1] count 1- and 2-star items.
            // Four 3-star items pick the first pack, two 1-star plus two 2-star pick the second,
            // and otherwise the panel closes.
            if (equipNumbers[2] > 3)
                packDB = ManagerHelper.GetDBDataManager().GetFightPacksData(100009);
            else if (equipNumbers[0] + equipNumbers[1] > 3)
                packDB = ManagerHelper.GetDBDataManager().GetFightPacksData(100008);
            if (packDB != null)
                ManagerHelper.GetControlManager().CreateCtrl("Shared", "FightPackShop", packDB.Items, packDB.Price, 15, new EventDelegate(delegate()
                    {
                        LuaFramework.Util.CallMethod("UIHelper", "BuyFightPack", transform.GetComponent<LuaFramework.LuaBehaviour>(), packDB.Id, string.Empty, 0);
                    }), new EventDelegate(ClosePanel));
            else
                ClosePanel();
        }
    }

    void ClosePanel()
    {
        // On yes the save is sent and ReturnLobby runs once the server confirms. On no the screen
        // is left without saving.
        if (CheckTeamChanged())
        {
            UIMessageBox.ShowMessageBox(Localization.Get("TeamController_tips2"), (result,txt) => 
                {
                    if (result)
                    {
                        ReqSaveFormation();
                        saveTeamCompleteCallback = ReturnLobby;
                    }
                    else
                    {
                        ReturnLobby();
                    }
                });
        }
        else
        {
            ReturnLobby();
        }
    }

    public void OnTeamSwitchClick()
    {
        SwitchTeam();
    }

    public void OnSellModeButtonClick()
    {
        SwitchMode(Mode.Sell);
    }

    //only run this in sell mode.
    public void OnExitSellModeButtonClick()
    {
        SwitchMode(Mode.Normal);
    }

    public void OnSellButtonClick()
    {
        // Registered per sell attempt; registering again replaces the handler. An attempt whose
        // cost box is closed leaves it registered until OnDestroy.
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.soldierHandler.sellSoldier", OnNetSoldierSell);
        ShowSellTip();
    }
 
    public void OnSoldierCardClick(GameObject go)
    {
        // Opens the same info view as ShowSoldierCardInfo, from a click on the card's GameObject.
        SoldierCard card = go.GetComponent<SoldierCard>();
        PlayerSoldier pSoldier = card.GetSoldier();
        if (pSoldier == null)
        {
            return;
        }
        if (GuideHelpManager.GetInstance().currentId == 0)
        {
            ManagerHelper.GetControlManager().CreateCtrl("Shared", "TeamSoldierInfo", pSoldier.id,
                    CheckAndSaveToShardData(), (System.Array.IndexOf(teamA, pSoldier) > -1) || (System.Array.IndexOf(teamB, pSoldier) > -1));
        }
    }

    public void OnMemberClick(GameObject go)
    {
        // Opens the same view for a member slot; an empty slot does nothing.
        PlayerSoldier pSoldier = go.GetComponent<TeamMember>().GetSoldier();
        if (pSoldier == null)
        {
            return;
        }

        if (GuideHelpManager.GetInstance().currentId == 0)
        {
            ManagerHelper.GetControlManager().CreateCtrl("Shared", "TeamSoldierInfo", pSoldier.id, 
                                                          CheckAndSaveToShardData(), (System.Array.IndexOf(teamA,pSoldier) > -1)||(System.Array.IndexOf(teamB, pSoldier) > -1));
        }
    }

    public void OnResortSoldierCards(SoldierSortBase sortBase, SortMode sortMode)
    {
        // Resorting also scrolls back to the start, through RefreshSoldiers.
        this.sortBase = sortBase;
        this.sortMode = sortMode;

        RefreshSoldiers();
    }

    private void Init()
    {
        // Loads both teams from the PlayerInfo id lists in slot order; slots past the list end
        // stay null. Then it hooks member clicks, sort buttons and the pool callback, and creates
        // the two lists that Update and the callbacks depend on.
        PlayerInfo playerInfo = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        curTeamIndex = (TeamIndex)playerInfo.MainArms;
        for (int i = 0; i < playerInfo.ATeamList.Count; i++)
        {
            teamA[i] = PlayerDataManager.GetInstance().FindSoldier(playerInfo.ATeamList[i]);
        }

        for (int i = 0; i < playerInfo.BTeamList.Count; i++)
        {
            teamB[i] = PlayerDataManager.GetInstance().FindSoldier(playerInfo.BTeamList[i]);
        }

        for (int i = 0; i < members.Count; i++)
        {
            members[i].GetComponent<UIEventListener>().onClick = OnMemberClick;
            members[i].SetInterface(this);

        }

        // sort buttons
        for (int i = 0; i < sortBtnsNode.transform.childCount; i++)
        {
            sortBtnsNode.transform.GetChild(i).GetComponent<SoldierSortButton>().soldierSortCallback = OnResortSoldierCards;
        }

        wrapContent.onInitializeItem = OnTaskInitaliszeItem;
        _allSoldiers = new List<PlayerSoldier>();
        _sellSoliders = new List<PlayerSoldier>();
    }

    private void InitSoldiers()
    {
        // Same as RefreshSoldiers except that the scroll position is kept.
        _allSoldiers.Clear();
        _allSoldiers.AddRange(PlayerDataManager.GetInstance().GetPlayerSoldiers());
        _allSoldiers.Sort(SortSoldierHandler);

        wrapContent.maxIndex = _allSoldiers.Count - 1;
        wrapContent.SortBasedOnScrollMovement();
        wrapContent.WrapContent();
    }

    public void RefreshSoldiers()
    {
        // Rebuilds the list from PlayerDataManager and sorts it. Moving the scroll view by
        // -offset.x returns it to the left start. maxIndex Count - 1 bounds the pool, so zero
        // soldiers gives -1.
        _allSoldiers.Clear();
        _allSoldiers.AddRange(PlayerDataManager.GetInstance().GetPlayerSoldiers());
        _allSoldiers.Sort(SortSoldierHandler);

        Vector3 offset = scrollView.transform.localPosition;
        scrollView.MoveRelative(new Vector3(-offset.x, 0, 0));

        wrapContent.maxIndex = _allSoldiers.Count - 1;
        wrapContent.SortBasedOnScrollMovement();
        wrapContent.WrapContent();
    }

    /// <summary>
    /// Comparison for List.Sort, where a negative result puts X first. Each base compares its own
    /// key first and then falls back to the others. Example: Star with ASC and stars 3 and 5
    /// returns 5 - 3 = 2, so the 5-star soldier comes first. Bases not listed return 0.
    /// </summary>
    private int SortSoldierHandler(PlayerSoldier soldierX, PlayerSoldier soldierY)
    {
        switch (sortBase)
        {
            case SoldierSortBase.Star:
                {
                    if (sortMode == SortMode.ASC)
                    {
                        if (soldierX.star != soldierY.star)
                            return soldierY.star - soldierX.star;
                        if (soldierX.evolve != soldierY.evolve)
                            return soldierY.evolve - soldierX.evolve;
                        if (soldierX.lv != soldierY.lv)
                            return soldierY.lv - soldierX.lv;
                        return soldierX.GetBaseData().Id - soldierY.GetBaseData().Id;
                    }
                    else
                    {
                        if (soldierX.star != soldierY.star)
                            return soldierX.star - soldierY.star;
                        if (soldierX.evolve != soldierY.evolve)
                            return soldierY.evolve - soldierX.evolve;
                        if (soldierX.lv != soldierY.lv)
                            return soldierY.lv - soldierX.lv;
                        return 0;
                    }
                }
            case SoldierSortBase.Level:
                {
                    if (sortMode == SortMode.ASC)
                    {
                        if (soldierX.lv != soldierY.lv)
                            return soldierY.lv - soldierX.lv;
                        if (soldierX.star != soldierY.star)
                            return soldierY.star - soldierX.star;
                        if (soldierX.evolve != soldierY.evolve)
                            return soldierY.evolve - soldierX.evolve;
                        return soldierX.GetBaseData().Id - soldierY.GetBaseData().Id;
                    }
                    else
                    {
                        if (soldierX.lv != soldierY.lv)
                            return soldierX.lv - soldierY.lv;
                        if (soldierX.star != soldierY.star)
                            return soldierY.star - soldierX.star;
                        if (soldierX.evolve != soldierY.evolve)
                            return soldierY.evolve - soldierX.evolve;
                        return soldierX.GetBaseData().Id - soldierY.GetBaseData().Id;
                    }
                }
            case SoldierSortBase.Food:
                {
                    if (sortMode == SortMode.ASC)
                    {
                        if (soldierX.evolve != soldierY.evolve)
                            return soldierY.evolve - soldierX.evolve;
                        if (soldierX.lv != soldierY.lv)
                            return soldierY.lv - soldierX.lv;
                        if (soldierX.star != soldierY.star)
                            return soldierY.star - soldierX.star;
                        return soldierX.GetBaseData().Id - soldierY.GetBaseData().Id;
                    }
                    else
                    {
                        if (soldierX.evolve != soldierY.evolve)
                            return soldierX.evolve - soldierY.evolve;
                        if (soldierX.lv != soldierY.lv)
                            return soldierY.lv - soldierX.lv;
                        if (soldierX.star != soldierY.star)
                            return soldierY.star - soldierX.star;
                        return soldierX.GetBaseData().Id - soldierY.GetBaseData().Id;
                    }
                }
            // ID with ASC orders soldier ids low to high; the other mode reverses that.
            case SoldierSortBase.ID:
                {
                    if (sortMode == SortMode.ASC)
                        return soldierX.id - soldierY.id;
                    else
                        return soldierY.id - soldierX.id;
                }
            // Groups by model Type first, then base data Id high to low, then star, evolve and
            // level, with soldier id last.
            case SoldierSortBase.Special:
                {
                    if (sortMode == SortMode.ASC)
                    {
                        if (soldierX.GetModelData().Type != soldierY.GetModelData().Type)
                            return soldierY.GetModelData().Type - soldierX.GetModelData().Type;
                        if (soldierX.GetBaseData().Id != soldierY.GetBaseData().Id)
                            return soldierY.GetBaseData().Id - soldierX.GetBaseData().Id;
                        if (soldierX.star != soldierY.star)
                            return soldierY.star - soldierX.star;
                        if (soldierX.evolve != soldierY.evolve)
                            return soldierY.evolve - soldierX.evolve;
                        if (soldierX.lv != soldierY.lv)
                            return soldierY.lv - soldierX.lv;
                        return soldierX.id - soldierY.id;
                    }
                    else
                    {
                        if (soldierX.GetModelData().Type != soldierY.GetModelData().Type)
                            return soldierX.GetModelData().Type - soldierY.GetModelData().Type;
                        if (soldierX.GetBaseData().Id != soldierY.GetBaseData().Id)
                            return soldierY.GetBaseData().Id - soldierX.GetBaseData().Id;
                        if (soldierX.star != soldierY.star)
                            return soldierY.star - soldierX.star;
                        if (soldierX.evolve != soldierY.evolve)
                            return soldierY.evolve - soldierX.evolve;
                        if (soldierX.lv != soldierY.lv)
                            return soldierY.lv - soldierX.lv;
                        return soldierX.id - soldierY.id;
                    }
                }
        }
        return 0;
    }

    private void OnTaskInitaliszeItem(GameObject go, int wrapIndex, int realIndex)
    {
        // realIndex is the list position the pooled item now shows, and items outside 0 to Count -
        // 1 are hidden. Tags are read from teamA, teamB and _sellSoliders, so recycled cards show
        // the current state.
        if (realIndex > -1 && realIndex < _allSoldiers.Count)
        {
            SoldierCard card = go.GetComponent<SoldierCard>();
            PlayerSoldier pSoldier = _allSoldiers[realIndex];
            card.UpdateSoldier(pSoldier);
            card.SetInterface(this);
            card.SetUseTag((System.Array.IndexOf(teamA, pSoldier) > -1) || (System.Array.IndexOf(teamB, pSoldier) > -1));
            card.SetSellTag(_sellSoliders.IndexOf(pSoldier)>-1);

            go.SetActive(true);
            go.name = _allSoldiers[realIndex].keyId.ToString();
        }
        else
        {
            go.SetActive(false);
        }
    }

    private void InitMembers()
    {
        // Relies on members.Count being at most five, the team array length.
        PlayerSoldier[] teamData = GetCurTeamSoldiers();

        for (int i = 0; i < members.Count; i++)
        {
            members[i].UpdateSoldier(teamData[i]);
        }
    }

    private void UpdateTeamIndexTag()
    {
        teamATag.SetActive(curTeamIndex == TeamIndex.A);
        teamBTag.SetActive(curTeamIndex == TeamIndex.B);
    }

    private void ReturnLobby()
    {
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Lobby);
    }

    private void GotoSoldierCompound()
    {
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.SoldierCompound);
    }

    public void SwitchTeam()
    {
        PublicTools.IsSystemVisable((int)GameSwitch.SYSTEM.Battle_Flag);
        // Switches between A and B only when IsSystemOpenWithBox allows Battle_Flag. The slots
        // then show the other team, whose edits were kept in its own array.
        if (PublicTools.IsSystemOpenWithBox((int)GameSwitch.SYSTEM.Battle_Flag))
        {
            curTeamIndex = curTeamIndex == TeamIndex.A ? TeamIndex.B : TeamIndex.A;
            UpdateTeamIndexTag();
            InitMembers();
        }
    }

    private void SwitchMode(Mode mode)
    {
        // Entering Sell empties sellNode and _sellSoliders; leaving keeps them. Every pooled card,
        // visible or not, switches to mode 0 for Normal or 1 for Sell.
        if (curMode == mode)
        {
            return;
        }

        curMode = mode;
        sellNode.gameObject.SetActive(curMode == Mode.Sell);
        sellModeButton.gameObject.SetActive(curMode == Mode.Normal);
        sellButton.gameObject.SetActive(curMode == Mode.Sell);

        if (curMode == Mode.Sell)
        {
            sellNode.Init();
            _sellSoliders.Clear();
        }

        for (int i = 0; i < wrapContent.transform.childCount; i++)
        {
            //切换所有选项框面板的模式
            wrapContent.transform.GetChild(i).GetComponent<SoldierCard>().SwitchMode((SoldierCard.Mode)(curMode == Mode.Normal ? 0 : 1));
        }
    }

    private void ShowSellTip()
    {
        // Unregisters the sell handler and stops when nothing is selected or when the selection
        // covers every owned soldier. Otherwise it sums each price from level and star, and the
        // confirm button sends the request with the captured ids and price.
        List<PlayerSoldier> soldiers = sellNode.GetSoldiers();
        if (soldiers.Count == 0)
        {
            EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.soldierHandler.sellSoldier");
            return;
        }

        int totalSoldierNumber = PlayerDataManager.GetInstance().GetPlayerSoldiers().Count;
        if (totalSoldierNumber == soldiers.Count)
        {
            UIMessageBox.ShowMessageBox(Localization.Get("TeamController_warn2"));
            EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.soldierHandler.sellSoldier");
            return;
        }

        int price = 0;
        List<int> soldiersID = new List<int>();
        for (int i = 0; i < soldiers.Count; i++)
        {
            soldiersID.Add(soldiers[i].id);

            //计算金币数量
            price += SoldierCaculate.CaculatePrice(soldiers[i].lv, soldiers[i].star);
        }
        string title = Localization.Format ("TeamController_tips3", soldiers.Count.ToString ());
        string content = Localization.Get ("tips_costmsg");
        int type = 3;
        UIFunctionListener functionListener = UIFunctionListener.Create ();
        functionListener.onClick = delegate () {
            ReqSellSoldiers (soldiersID, price);
        };
        // Sell mode ends before the box opens, and sellNode keeps its soldiers until Sell is
        // entered again.
        SwitchMode (Mode.Normal);

        ManagerHelper.GetControlManager().CreateCtrl ("Shared", "CostMessageBox", title, content, type, price, functionListener);
    }

    private void UpdateCursor()
    {
        //---------------update cursor------------//
        string name = PublicTools.GetSoldierHeadAllName(draggingSoldier.GetModelData().Skl, draggingSoldier.GetModelData().Grade);
        // Builds the head sprite from the model's Skl and Grade, so draggingSoldier must already
        // be set.
        UISpriteCursor.Set(name);
    }

    private void InitDragSoldierData()
    {
        draggingMemberIndex = -1;
        draggingSoldier = null;
    }

    /// <summary>
    /// Matches by soldier id among active pooled cards only. It returns null when the soldier is
    /// scrolled out of view.
    /// </summary>
    private SoldierCard FindSoldierCard(PlayerSoldier pSoldier)
    {
        SoldierCard soldierCard = null;
        for (int i = 0; i < wrapContent.transform.childCount; i++)
        {
            SoldierCard card = wrapContent.transform.GetChild(i).GetComponent<SoldierCard>();
            if (card.gameObject.activeSelf && card.GetSoldier() != null && card.GetSoldier().id == pSoldier.id)
            {
                soldierCard = card;
                break;
            }
        }

        return soldierCard;
    }

    private void RemoveSoldSoldierFromTeam(List<int> soldiersID)
    {
        // Clears each slot in both teams whose soldier id is in the list, then redraws the current
        // team.
        for (int i = 0; i < teamA.Length; i++)
        {
            if (teamA[i] != null && soldiersID.Contains(teamA[i].id))
            {
                teamA[i] = null;
            }

            if (teamB[i] != null && soldiersID.Contains(teamB[i].id))
            {
                teamB[i] = null;
            }
        }

        InitMembers();
    }

    private void UpdateCurTeamData()
    {
        // GetCurTeamSoldiers returns the array itself, so these writes go straight into teamA or
        // teamB.
        PlayerSoldier[] teamData = GetCurTeamSoldiers();
        for (int i = 0; i < members.Count; i++)
        {
            teamData[i] = members[i].GetSoldier();
        }
    }

    private PlayerSoldier[] GetCurTeamSoldiers()
    {
        return curTeamIndex == TeamIndex.A ? teamA : teamB;
    }

    private bool CheckTeamChanged()
    {
        // True when the main team differs from MainArms or any slot id differs from ATeamList or
        // BTeamList, with -1 meaning an empty slot. It reads five entries of each list.
        PlayerInfo playerInfo = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        TeamIndex index = (TeamIndex)playerInfo.MainArms;
        if (index != curTeamIndex)
        {
            return true;
        }

        for (int i = 0; i < teamA.Length; i++)
        {
            if (teamA[i] != null)
            {
                if (teamA[i].id != playerInfo.ATeamList[i])
                {
                    return true;
                }
            }
            else
            {
                if (playerInfo.ATeamList[i] != -1)
                {
                    return true;
                }
            }

            if (teamB[i] != null)
            {
                if (teamB[i].id != playerInfo.BTeamList[i])
                {
                    return true;
                }
            }
            else
            {
                if (playerInfo.BTeamList[i] != -1)
                {
                    return true;
                }
            }
        }

        return false;
    }

    //net events
    private void OnNetSaveTeam(EventCustom ev)
    {
        // ErrCode -1 means success. Any other value shows an error box and skips the callback.
        int errCode = ev.GetInt("ErrCode");
        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }
        if (saveTeamCompleteCallback != null)
        {
            saveTeamCompleteCallback();
        }
    }

    void ReqSaveFormation()
    {
        // Rebuilds teamAData and teamBData first, so the request carries the current slots.
        SaveFormation();

        NetManager.TeamDataReq.SendRequestSaveFormation((int)curTeamIndex, teamAData, teamBData);
    }

    void SaveFormation()
    {
        for (int i = 0; i < teamAData.Length; i++)
        {
            teamAData[i] = teamA[i] == null ? -1 : teamA[i].id;
            teamBData[i] = teamB[i] == null ? -1 : teamB[i].id;
        }
    }

    bool CheckAndSaveToShardData()
    {
        // Returns whether the teams changed, and stores them in SceneShardData first when they
        // did.
        if (CheckTeamChanged())
        {
            SaveTeamDataToShardData();
            return true;
        }
        return false;
    }

    void SaveTeamDataToShardData()
    {
        // Writes teamAData, teamBData and curTeamIndex under the keys shown, for the next view to
        // read.
        SaveFormation();
        List<int> teamATemp = new List<int>();
        List<int> teamBTemp = new List<int>();
        for (int i = 0; i < teamAData.Length; i++)
        {
            teamATemp.Add(teamAData[i]);
        }

        for (int i = 0; i < teamBData.Length; i++)
        {
            teamBTemp.Add(teamBData[i]);
        }

        SceneShardData.GetInstance().SetIntList("teamAData", teamATemp);
        SceneShardData.GetInstance().SetIntList("teamBData", teamBTemp);
        SceneShardData.GetInstance().SetInt("curTeamIndex", (int)curTeamIndex);
    }

    void ReqSellSoldiers(List<int> soldiersID, int price)
    {
        // Stored for OnNetSoldierSell, which applies the sale only after the reply arrives.
        sellSoldierIDTemp = soldiersID;
        priceTemp = price;
        NetManager.SoldierDataReq.SendRequestSellSoldiers(soldiersID);
    }

    private void OnNetSoldierSell(EventCustom ev)
    {
        // Unregisters first, so only one reply is handled per attempt. On success, and only when
        // publicGameObj has no SoldierInfoView(Clone) child, it adds the stored price as gold,
        // removes each sold soldier, clears them from both teams and refreshes the list.
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.soldierHandler.sellSoldier");
        int errCode = ev.GetInt("ErrCode");
        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }
        if (PublicGameObject.publicGameObj.transform.FindChild("SoldierInfoView(Clone)") == null)
        {
            // player gold updated.
            PlayerDataManager.GetInstance().AddPlayerGold(priceTemp);

            //delete sold soldier in playerdataManager.
            for (int i = 0; i < sellSoldierIDTemp.Count; i++)
            {
                ManagerHelper.GetGameDataManager().RemovePlayerSoldier(sellSoldierIDTemp[i]);
            }

            // remove sold soldier in teamData.
            RemoveSoldSoldierFromTeam(sellSoldierIDTemp);

            RefreshSoldiers();
            UIMessageBox.ShowInfoBox(Localization.Get("tips_sell_success"));
        }
    }
}
