// The meta screens: team formation and the soldier list, soldier evolve and
// compound, equipment, treasures, lottery and the recipe hub, the card shop, month card / VIP /
// fund. Each screen is opened as the game opens it (the scene change, or its shipped prefab as its
// Lua panel opens it) on the shipped layouts and tables, its buttons tapped, its requests answered
// by the game-server stand-in over TCP, and the Lua boxes it opens read back from the shipped
// CtrlManager.
using System;
using System.Collections.Generic;
using LuaFramework;
using LuaFramework.Manager;
using UnityEngine;
using Xunit;
using static TestWorld;

public class MetaScreenJobsTests : ScreenJobsTests
{
    // ----------------------------------------------------------------------------------------
    // helpers

    private static NetEventBase Reply(string route, string data)
    {
        string body = "{\"code\":200,\"errcode\":-1,\"data\":" + data + "}";
        return new NetEventBase(route, body, body);
    }

    /// <summary>
    /// Soldiers 1 (swordsman 500101) and 2 (archer 500201) stand in team A, slots 0 and 1; soldier 3
    /// (swordsman) stands in no team (or at the team mark thirdTeam). All are level 3, one star.
    /// </summary>
    private void LoadSoldiers(int thirdTeam = 0)
    {
        NetManager.CommonDataReq.OnResponePlayerSoldiers(Reply("connector.soldierHandler.sendPlayerSoldier", @"{
            ""FightCapacity"":300,
            ""Soldiers"":[
                {""Id"":1,""KeyId"":500101,""Star"":1,""Level"":3,""MaxLv"":5,""Evolve"":0,""Exp"":0,""Food"":3.0,""IsTeam"":10,""Locked"":0,""Status"":1,""FightCapacity"":100,""WeaponId"":-1,""ArmorId"":-1,""OrnamentId"":-1,""ShoesId"":-1},
                {""Id"":2,""KeyId"":500201,""Star"":1,""Level"":3,""MaxLv"":5,""Evolve"":0,""Exp"":0,""Food"":4.0,""IsTeam"":11,""Locked"":0,""Status"":1,""FightCapacity"":100,""WeaponId"":-1,""ArmorId"":-1,""OrnamentId"":-1,""ShoesId"":-1},
                {""Id"":3,""KeyId"":500101,""Star"":1,""Level"":3,""MaxLv"":5,""Evolve"":0,""Exp"":0,""Food"":3.0,""IsTeam"":" + thirdTeam + @",""Locked"":0,""Status"":1,""FightCapacity"":100,""WeaponId"":-1,""ArmorId"":-1,""OrnamentId"":-1,""ShoesId"":-1}
            ]}"));
    }

    /// <summary>
    /// The Lobby's button name tapped, its request answered with data: the panel its reply opens (the
    /// shipped Lobby and CtrlManager, through the panel manager), once it is up.
    /// </summary>
    private Transform OpenFromLobby(string name, string route, string data)
    {
        AppFacade.Instance.AddManager<PanelManager>(ManagerName.Panel);
        AppFacade.Instance.AddManager<TimerManager>(ManagerName.Timer);
        _lua.DoFile("Logic/Network");
        _lua.DoFile("Logic/GameManager");
        _lua.DoString("CtrlManager.Init()");
        ManagerHelper.GetGameDataManager().GetCurrentGuide().AddRange(new[] { 1, 2 });
        _scenes.ChangeScene(GameScene.Lobby);
        EngineLoop.Step();
        Answer(_server, route, data);
        Tap(name);
        Transform panel = null;
        Assert.True(RunFramesUntil(() => (panel = GameObject.FindWithTag("MainCamera").transform.Find(name + "Panel")) != null));
        EngineLoop.Step();
        return panel;
    }

    // ----------------------------------------------------------------------------------------
    // team formation, soldier list, sell

    [Fact]
    public void TeamScreen_DragIntoSlots_SavesFormationWhenLeaving()
    {
        LoadSoldiers();
        _scenes.ChangeScene(GameScene.Team);
        EngineLoop.Step();
        TeamController team = _scenes.SceneRoot.GetComponent<TeamController>();
        NoErrors(_errors);
        Assert.Same(_gameData.GetPlayerSoldier(1), team.members[0].GetSoldier());
        Assert.Same(_gameData.GetPlayerSoldier(2), team.members[1].GetSoldier());
        Assert.Null(team.members[2].GetSoldier());
        Assert.Equal("3/250", team.totalLabel.text);

        // Soldier 3 dragged up from the list onto slot 2: its kind already stands in slot 0.
        GameObject card3 = Array.Find(team.wrapContent.GetComponentsInChildren<SoldierCard>(), c => c.GetSoldier().id == 3).gameObject;
        GameObject slot2 = _scenes.SceneRoot.transform.Find("Members/Member2").gameObject;
        UICamera.Notify(card3, "OnPress", true);
        UICamera.Notify(card3, "OnDrag", new Vector2(0, 20));
        UICamera.hoveredObject = slot2;
        UICamera.Notify(slot2, "OnDrop", card3);
        UICamera.Notify(card3, "OnPress", false);
        Assert.Null(team.members[2].GetSoldier());
        Assert.Equal("TeamController_warn3", CtrlArg("MessageBox", 1));

        // Soldier 1 dragged from slot 0 onto slot 3.
        GameObject slot0 = team.members[0].gameObject;
        UICamera.Notify(slot0, "OnDragStart", null);
        UICamera.hoveredObject = team.members[3].gameObject;
        UICamera.Notify(team.members[3].gameObject, "OnDrop", slot0);
        UICamera.Notify(slot0, "OnDragEnd", null);
        Assert.Null(team.members[0].GetSoldier());
        Assert.Same(_gameData.GetPlayerSoldier(1), team.members[3].GetSoldier());

        // Leaving asks to save; the player confirms and the screen leaves once the server agrees.
        _server.SetReply("connector.soldierHandler.saveFormation", "{\"code\":200,\"errcode\":-1,\"data\":{}}");
        UICamera.Notify(_scenes.SceneRoot.transform.Find("ReturnButton").gameObject, "OnClick", null);
        Assert.Equal("TeamController_tips2", CtrlArg("MessageBox", 1));
        ((Action<bool, string>)CtrlArg("MessageBox", 2))(true, null);
        string body = Sent(_server, "connector.soldierHandler.saveFormation");
        Assert.Contains("\"TEAMA\":[-1,2,-1,1,-1]", body);
        Assert.Contains("\"TEAMB\":[-1,-1,-1,-1,-1]", body);
        Assert.True(RunFramesUntil(() => _scenes.CurScene == GameScene.Lobby));
        Assert.Equal(new List<int> { -1, 2, -1, 1, -1 }, _gameData.GetPlayerInfo().ATeamList);
        NoErrors(_errors);
    }

    [Fact]
    public void TeamScreen_SavedTeamB_IsTheMainTeamOnReopening()
    {
        // Soldier 3 stands in team B; the player switches to it and saves it on leaving.
        LoadSoldiers(20);
        _scenes.ChangeScene(GameScene.Team);
        EngineLoop.Step();
        Tap("TeamSwitch");
        _server.SetReply("connector.soldierHandler.saveFormation", "{\"code\":200,\"errcode\":-1,\"data\":{}}");
        Tap("ReturnButton");
        ((Action<bool, string>)CtrlArg("MessageBox", 2))(true, null);
        Assert.Contains("\"TEAM\":1", Sent(_server, "connector.soldierHandler.saveFormation"));
        Assert.True(RunFramesUntil(() => _scenes.CurScene == GameScene.Lobby));
        Assert.Equal(1, _gameData.GetPlayerInfo().MainArms);

        _scenes.ChangeScene(GameScene.Team);
        EngineLoop.Step();
        Assert.True(_scenes.SceneRoot.transform.Find("TeamSwitch/TeamB").gameObject.activeSelf);
        Assert.Same(_gameData.GetPlayerSoldier(3), _scenes.SceneRoot.GetComponent<TeamController>().members[0].GetSoldier());
        NoErrors(_errors);
    }

    // ----------------------------------------------------------------------------------------
    // lottery and the recipe hub

    [Fact]
    public void RecipeHubOpensLottery_DrawShowsResultScene_ReturnGoesBack()
    {
        // The scenes' Lua tables, as the start loads them.
        _lua.DoFile("Logic/GameManager");
        LoadSoldiers();
        _scenes.ChangeScene(GameScene.Recipe);
        EngineLoop.Step();

        // The hub asks for the draw counters and opens the lottery screen with the reply.
        Answer(_server, "connector.lotteryHandler.getLottery", "{\"SoldierFriendTime\":1,\"EquipFriendTime\":0}");
        Tap("LotteryButton");
        Assert.True(RunFramesUntil(() => _scenes.CurScene == GameScene.Lottery));
        Assert.Equal(1, _gameData.GetLotteryTimeData().SoldierFriendTime);

        // The screen shows the soldier draws of the table (2 to 4; 1 is the friend draw); a tap on
        // the gold draw draws and the result scene shows the gain.
        EngineLoop.Step();
        Assert.False(_scenes.SceneRoot.transform.Find("Soldier/Lottery1").gameObject.activeSelf);
        Assert.False(_scenes.SceneRoot.transform.Find("Soldier/Lottery5").gameObject.activeSelf);
        Answer(_server, "connector.lotteryHandler.lottery", "[{\"Type\":3,\"KeyId\":0,\"Num\":250,\"BackId\":-1}]");
        Tap("Soldier/Lottery2");

        string body = Sent(_server, "connector.lotteryHandler.lottery");
        Assert.Contains("\"ID\":2", body);
        Assert.Contains("\"DISCOUNT\":0", body);
        Assert.Equal(2, SceneShardData.GetInstance().GetInt("LotteryDataId"));
        Assert.True(RunFramesUntil(() => _scenes.CurScene == GameScene.LotteryResult));
        Assert.Equal(1250, _gameData.GetPlayerInfo().Gold);
        Assert.Single(PlayerDataManager.GetInstance().LotteryResultData.Value);

        // The result scene lists the draw; its return button goes back to the lottery screen.
        EngineLoop.Step();
        Assert.Equal("3=0 x250", _scenes.SceneRoot.transform.Find("Items").GetComponent<UILabel>().text);
        Tap("ReturnButton");
        Assert.True(RunFramesUntil(() => _scenes.CurScene == GameScene.Lottery));
        NoErrors(_errors);
    }

    // ----------------------------------------------------------------------------------------
    // limited-time card shop

    [Fact]
    public void CardShop_PushOpensIt_RefreshAndBuy()
    {
        // 5 of material 201 in the bag.
        NetManager.ItemDataReq.OnResponeGetItemData(Reply("connector.itemHandler.sendPlayerItem",
            "[{\"Id\":102,\"ItemId\":201,\"Type\":7,\"Num\":5,\"Level\":0,\"SoldierId\":-1}]"));

        // The server announces the shop.
        _server.Push("onOpenLimitTimeShop", "{\"code\":200,\"errcode\":-1,\"data\":3600}");
        Assert.True(RunFramesUntil(() => SceneShardData.GetInstance().GetInt("CardShopMark") == 1));
        Assert.Equal(3600, _gameData.GetPlayerInfo().ShopCountdown);

        // A paid refresh: the goods and the balances of the reply.
        Answer(_server, "connector.shopHandler.getLimitTimeShop", @"{""Goods"":[
            {""Id"":1,""ItemType"":7,""ItemId"":201,""ItemNum"":2,""CostType"":2,""CostNum"":30,""State"":0},
            {""Id"":2,""ItemType"":7,""ItemId"":202,""ItemNum"":1,""CostType"":3,""CostNum"":99,""State"":0}],
            ""Cost"":20,""CostType"":2,""NextCost"":40,""NextCostType"":2,""Countdown"":3000,""Diamond"":30,""Gold"":900,""Discount"":1.0}");
        NetManager.CardShopDataReq.SendRequestCardShop(1);
        Assert.Contains("\"REFRESH\":1", Sent(_server, "connector.shopHandler.getLimitTimeShop"));
        Assert.True(RunFramesUntil(() => _gameData.GetCardShopList().Count == 2));
        Assert.Equal(30, _gameData.GetPlayerInfo().Diamond);
        Assert.Equal(900, _gameData.GetPlayerInfo().Gold);
        Assert.Equal(3000, _gameData.GetPlayerInfo().ShopCountdown);

        // Buying goods 1 (Lua hands over its items first): the items reach the bag and the reward
        // box, the goods are sold out and the balances are the reply's.
        LuaHelper.CardShopCommonItem(new CommonItem { Type = 7, KeyId = 201, Num = 2, BackId = -1 });
        Answer(_server, "connector.shopHandler.buyLimitTimeShop", "{\"Id\":1,\"Goods\":null,\"Diamond\":0,\"Gold\":900}");
        NetManager.CardShopDataReq.SendRequestCardBuy(1);
        Assert.Contains("\"GOODSID\":1", Sent(_server, "connector.shopHandler.buyLimitTimeShop"));
        Assert.True(RunFramesUntil(() => _gameData.GetCardShop(1).State == 1));
        Assert.Equal(7, _gameData.GetItemDataByKeyId(201).Num);
        Assert.Equal(0, _gameData.GetPlayerInfo().Diamond);
        Assert.Equal(0, _gameData.GetCardShop(2).State);
        List<CommonItem> shown = (List<CommonItem>)CtrlArg("RewardBox", 1);
        Assert.Single(shown);
        Assert.Equal(201, shown[0].KeyId);
        Assert.Single(PlayerDataManager.GetInstance().CardShopData.Value);
        NoErrors(_errors);
    }

    // ----------------------------------------------------------------------------------------
    // month card, VIP, fund

    [Fact]
    public void VipPanel_BuyNeeds200Diamonds_ThenShowsTimeLeft()
    {
        PlayerDataManager.GetInstance().SetServerLongTime(1000000);
        // The VIP panel the Lobby's VIP button opens (its prefab, by name).
        VIP vip = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("VIPPanel")).GetComponent<VIP>();
        // No VIP yet: the buy view.
        Assert.True(vip.m_transforms[0].gameObject.activeSelf);
        Assert.False(vip.m_transforms[1].gameObject.activeSelf);

        // 50 diamonds do not pay for it: no request, a warning.
        UICamera.Notify(vip.transform.Find("Buy/BuyButton").gameObject, "OnClick", null);
        Assert.Equal("warn_money", CtrlArg("MessageBox", 1));
        Assert.DoesNotContain(_server.Received, m => m.Route == "connector.shopHandler.buyVIP");

        // With 300 the request goes out; the reply's end time (a day and more ahead) is shown.
        _gameData.GetPlayerInfo().Diamond = 300;
        Answer(_server, "connector.shopHandler.buyVIP", "1090000");
        UICamera.Notify(vip.transform.Find("Buy/BuyButton").gameObject, "OnClick", null);
        Sent(_server, "connector.shopHandler.buyVIP");
        Assert.True(RunFramesUntil(() => vip.m_transforms[1].gameObject.activeSelf));
        Assert.False(vip.m_transforms[0].gameObject.activeSelf);
        Assert.Equal(100, _gameData.GetPlayerInfo().Diamond);
        Assert.Equal(1090000, _gameData.GetPlayerInfo().VIP);
        Assert.Equal("Activity_VIP_buy_success", CtrlArg("MessageBox", 1));
        NoErrors(_errors);
    }

    // ----------------------------------------------------------------------------------------
    // equipment

    [Fact]
    public void EquipmentFromLua_PutOnAndTransferChangeTheWearer_FailedUpgradeChangesNothing()
    {
        // Weapons 101 (level 5) and 102 (level 1) in the bag, worn by nobody.
        NetManager.ItemDataReq.OnResponeGetItemData(Reply("connector.itemHandler.sendPlayerItem", @"[
            {""Id"":101,""ItemId"":3001,""Type"":13,""Num"":1,""Level"":5,""SoldierId"":-1},
            {""Id"":102,""ItemId"":3001,""Type"":13,""Num"":1,""Level"":1,""SoldierId"":-1}]"));
        LoadSoldiers();
        PlayerSoldier soldier = _gameData.GetPlayerSoldier(3);
        int bare = soldier.SoldierAtk;

        // Lua puts weapon 101 on soldier 3: +10 + 2 * 5 attack.
        Answer(_server, "connector.itemHandler.putOn", "{\"SoldierId\":3,\"EquipmentId\":101,\"FightCapacity\":350}");
        _lua.DoString("LuaFramework.LuaNetworkHelper.SendRequestPutOnEquipment(3, 101)");
        string body = Sent(_server, "connector.itemHandler.putOn");
        Assert.Contains("\"SOLDIERID\":3", body);
        Assert.Contains("\"EQUIPMENTID\":101", body);
        Assert.True(RunFramesUntil(() => _gameData.GetPlayerInfo().FightCapacity == 350));
        Assert.Same(_gameData.GetEquipmentData(101), soldier.weapon);
        Assert.Equal(3, _gameData.GetItemData(101).SoldierId);
        Assert.Equal(bare + 20, soldier.SoldierAtk);

        // Transferring 101's level to 102: the worn weapon drops to level 1, the gold is the reply's.
        Answer(_server, "connector.itemHandler.transfer", @"{""EquipmentId"":101,""Level"":1,""TargetId"":102,""TargetLevel"":5,""Gold"":800,""FightCapacity"":330}");
        _lua.DoString("LuaFramework.LuaNetworkHelper.SendRequestTransferEquipment(101, 102)");
        body = Sent(_server, "connector.itemHandler.transfer");
        Assert.Contains("\"EQUIPMENTID\":101", body);
        Assert.Contains("\"EQUIPMENTTARGETID\":102", body);
        Assert.True(RunFramesUntil(() => _gameData.GetPlayerInfo().FightCapacity == 330));
        Assert.Equal(5, _gameData.GetItemData(102).Level);
        Assert.Equal(800, _gameData.GetPlayerInfo().Gold);
        Assert.Equal(bare + 12, soldier.SoldierAtk);

        // An upgrade the server refuses leaves level, gold and wearer as they were; a take-off
        // request names only the weapon.
        Answer(_server, "connector.itemHandler.upgrade", @"{""EquipmentId"":101,""Level"":9,""Gold"":1,""FightCapacity"":1,""DeleteItems"":[]}", 12);
        _lua.DoString("LuaFramework.LuaNetworkHelper.SendRequestUpgradeEquipment(101)");
        Assert.Contains("\"EQUIPMENTID\":101", Sent(_server, "connector.itemHandler.upgrade"));
        Answer(_server, "connector.itemHandler.putOff", @"{""EquipmentId"":101,""FightCapacity"":1}", 12);
        bool refused = false;
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.itemHandler.putOff", ev => refused = ev.GetInt("ErrCode") == 12);
        _lua.DoString("LuaFramework.LuaNetworkHelper.SendRequestPutOffEquipment(3, 101)");
        body = Sent(_server, "connector.itemHandler.putOff");
        Assert.Contains("\"EQUIPMENTID\":101", body);
        Assert.DoesNotContain("SOLDIERID", body);
        Assert.True(RunFramesUntil(() => refused));
        Assert.Equal(1, _gameData.GetItemData(101).Level);
        Assert.Equal(800, _gameData.GetPlayerInfo().Gold);
        Assert.Equal(330, _gameData.GetPlayerInfo().FightCapacity);
        Assert.Same(_gameData.GetEquipmentData(101), soldier.weapon);
        NoErrors(_errors);
    }

    // ----------------------------------------------------------------------------------------
    // soldier evolve and compound

    /// <summary>
    /// The evolve screen for soldier soldierId, as the soldier screen opens it (the id in the
    /// shared scene data).
    /// </summary>
    private SoldierEvolveController OpenEvolveScreen(int soldierId)
    {
        SceneShardData.GetInstance().SetInt("SoldierId", soldierId);
        _scenes.ChangeScene(GameScene.SoldierCompound);
        EngineLoop.Step();
        return _scenes.SceneRoot.GetComponent<SoldierEvolveController>();
    }

    [Fact]
    public void Breakthrough_PickSameKindSoldier_ConsumesItAndRaisesLevelCap()
    {
        // Soldier 1 at its cap (level 5): the breakthrough costs 500 gold and one evolve stone.
        LoadSoldiers();
        _gameData.GetPlayerSoldier(1).lv = 5;
        SoldierEvolveController screen = OpenEvolveScreen(1);
        Assert.True(screen.m_UpgradePanel.activeSelf);
        Assert.False(screen.m_EvolvePanel.activeSelf);
        // The breakthrough's evolve counts, before and after, on the shared short star badge.
        Assert.Equal("1", _scenes.SceneRoot.transform.Find("Main/UpgradePanel/After/Star").GetComponentInChildren<UILabel>().text);
        Assert.Equal("CL_2001", _scenes.SceneRoot.transform.Find("Main/UpgradePanel/Stuff0/Normal/Icon").GetComponent<UISprite>().spriteName);

        // The list offers soldier 3 only (same kind, in no team); picking it shows the gold cost.
        Tap("Main/UpgradePanel/AddButton");
        EvolveUpgradeInfo entry = Assert.Single(screen.m_EvolveList);
        Assert.Same(_gameData.GetPlayerSoldier(3), entry.m_playerSoldier);
        UICamera.Notify(entry.gameObject, "OnClick", null);
        Assert.True(entry.m_SelectMark.activeSelf);
        Tap("Main/OpenUpgrade/Confirm");
        Assert.Equal("500", screen.m_UpgradeNeedGold.text);

        // Evolving sends soldier 3 as material; the reply removes it and the result view shows the
        // soldier one evolve step on, its cap 5 levels higher.
        Answer(_server, "connector.soldierHandler.addSoldierExp", "{\"Exp\":50,\"Level\":5,\"Evolve\":1}");
        Tap("Main/UpgradePanel/EvolveButton");
        string body = Sent(_server, "connector.soldierHandler.addSoldierExp");
        Assert.Contains("\"TYPE\":2", body);
        Assert.Contains("\"SOLDIERID\":1", body);
        Assert.Contains("\"SOLDIERS\":[3]", body);
        Assert.True(RunFramesUntil(() => screen.transform.parent.GetComponentInChildren<CompoundResultView>() != null));
        CompoundResultView result = screen.transform.parent.GetComponentInChildren<CompoundResultView>();
        Assert.Equal("5", result.levelLabel.text);
        Assert.Equal("/10", result.maxLvLabel.text);
        Assert.True(result.m_showObj.activeSelf);
        Assert.Null(_gameData.GetPlayerSoldier(3));
        Assert.Equal(1, _gameData.GetPlayerSoldier(1).evolve);
        Assert.Equal(10, _gameData.GetPlayerSoldier(1).maxLv);
        Assert.Same(_gameData.GetPlayerSoldier(1), SoldierEvolveController.m_waitingEvolveSoldier);
        // The badges show the new evolve counts in place of the old ones.
        EngineLoop.Step();
        Assert.Equal("1", Assert.Single(screen.m_evolveBeforeStar.GetComponentsInChildren<StarLevelShortController>()).GetComponentInChildren<UILabel>().text);
        NoErrors(_errors);
    }

    // ----------------------------------------------------------------------------------------
    // treasure collection

    [Fact]
    public void TreasureScreen_NewFragmentOpensChest_SwipeTurnsPages_LeavingClearsLabels()
    {
        // Treasure 1's fragment 11 is new, 21 and 31 were seen (one star each): the chest is complete and new.
        NetManager.CommonDataReq.OnResponeGetTreasureData(Reply("connector.itemHandler.sendPlayerTreasure",
            "[{\"TrId\":1,\"Fr1Id\":11,\"Fr2Id\":21,\"Fr3Id\":31,\"Label1\":1,\"Label2\":0,\"Label3\":0}]"));
        // The treasure scene, entered from the lobby.
        _scenes.ChangeScene(GameScene.Lobby);
        _scenes.ChangeScene("Treasure");
        EngineLoop.Step();
        TreasurePosController pages = TreasurePosController.Instance;
        TreasureUIController collection = TreasureUIController.Instance;
        Transform page = collection.transform.GetChild(0);
        Transform newPiece = page.FindChild("TreaMiddleUI/TreaPieceLeft/pieceContentShow/TreaPiece");
        Assert.True(page.FindChild("TreaMiddleUI/TreaPieceMiddle/pieceContentShow/TreaPiece").gameObject.activeSelf);
        Assert.Equal("33%", page.FindChild("TreaTopUI/TreaInformation/Percent").GetComponent<UILabel>().text);
        Assert.Equal("bw_1", page.FindChild("TreaTopUI/TreaInformation/TreaInfo").GetComponent<UISprite>().spriteName);
        // The new fragment plays in and the chest opens; the buttons wait for the chest.
        Assert.False(collection.m_ExitBut.GetComponent<BoxCollider>().enabled);
        Assert.True(RunFramesUntil(() => collection.m_ExitBut.GetComponent<BoxCollider>().enabled));
        Assert.True(newPiece.gameObject.activeSelf);
        Assert.Equal("Treasure_stars_1", newPiece.parent.Find("StarShow/Star0").GetComponent<UISprite>().spriteName);
        Assert.True(collection.m_Particle.activeSelf);
        Assert.Equal(0, PlayerDataManager.GetInstance().GetTreasures()[0].Label1);

        // A swipe to the left turns to page 2, the left arrow to page 1 again.
        GameObject swipe = _scenes.SceneRoot.transform.Find("DragArea").gameObject;
        Input.SimulateMousePosition(new Vector3(500, 100, 0));
        UICamera.Notify(swipe, "OnPress", true);
        Input.SimulateMousePosition(new Vector3(300, 100, 0));
        UICamera.Notify(swipe, "OnPress", false);
        Assert.True(RunFramesUntil(() => TreasurePosController.IsNotPlay));
        Assert.Equal(-1136f, pages.transform.localPosition.x);
        Assert.Equal("Treasure_fanye_1", collection.m_LeftBut.GetComponent<UISprite>().spriteName);
        Tap("LeftBut");
        Assert.True(RunFramesUntil(() => TreasurePosController.IsNotPlay));
        Assert.Equal(0f, pages.transform.localPosition.x);
        Assert.Equal("Treasure_fanye_2", collection.m_LeftBut.GetComponent<UISprite>().spriteName);

        // Leaving sends the treasure seen; the reply asks for the data versions.
        Answer(_server, "connector.itemHandler.resetTreasureLabel", "{}");
        Tap("ExitBut");
        Assert.Contains("\"TREASURES\":[1]", Sent(_server, "connector.itemHandler.resetTreasureLabel"));
        Sent(_server, "connector.playerHandler.getDataVersion");
        NoErrors(_errors);
    }

    // ----------------------------------------------------------------------------------------
    // tasks and activities, collection

    [Fact]
    public void TaskPanel_TabsSwitchTheList_AClaimShowsTheRewardAndEndsTheTask_AnErrorItsBox()
    {
        Transform panel = OpenFromLobby("Task", "connector.taskHandler.getTaskData", @"{""task"":[
            {""id"":11,""Type"":2,""status"":0,""progress"":3},
            {""id"":12,""Type"":2,""status"":1,""progress"":5},
            {""id"":13,""Type"":1,""status"":1,""progress"":1}],""endTask"":[],""monthDay"":4}");
        List<GameObject> rows = panel.GetComponent<TaskPanelController>().m_TaskModelList;
        // Tab One lists the type-2 tasks, the unused rows hidden; tab Two lists task 13.
        Assert.Equal(2, rows.FindAll(r => r.activeSelf).Count);
        Tap(panel, "Tabs/Two");
        TaskModelController task = Assert.Single(rows.FindAll(r => r.activeSelf)).GetComponent<TaskModelController>();
        Assert.Equal("1", task.m_ProgressLabel.text);

        Answer(_server, "connector.taskHandler.getTaskReward", "[]", 1);
        Tap(task.m_GetButton);
        Assert.True(RunFramesUntil(() => CtrlArg("MessageBox", 1) != null));
        Assert.True(task.gameObject.activeSelf);

        Answer(_server, "connector.taskHandler.getTaskReward", "[{\"Type\":3,\"KeyId\":0,\"Num\":100}]");
        Tap(task.m_GetButton);
        Assert.Contains("\"ID\":13", Sent(_server, "connector.taskHandler.getTaskReward", 1));
        Assert.True(RunFramesUntil(() => CtrlArg("RewardBox", 1) != null));
        Assert.Equal(100, ((List<CommonItem>)CtrlArg("RewardBox", 1))[0].Num);
        Assert.Empty(rows.FindAll(r => r.activeSelf));
        NoErrors(_errors);
    }

    [Fact]
    public void ActivityPanel_AGroupListsItsTasks_AClaimShowsTheReward()
    {
        Transform panel = OpenFromLobby("Activity", "connector.taskHandler.getActTaskData",
            @"{""curMission"":[{""id"":101,""status"":1,""progress"":1},{""id"":201,""status"":0,""progress"":0}],""finished"":[],""openActivity"":[1,2]}");
        // Group 1 (the first shown): tasks 101 (done, to claim) and 102.
        Tap(panel, "Scroll/Wrap/Group0");
        Transform tasks = panel.Find("Tasks");
        Assert.Equal("1", tasks.Find("Task0/Progress").GetComponent<UILabel>().text);
        Assert.True(tasks.Find("Task0/Get").gameObject.activeSelf);
        Assert.False(tasks.Find("Task1/Get").gameObject.activeSelf);
        Assert.False(tasks.Find("Task2").gameObject.activeSelf);

        Answer(_server, "connector.taskHandler.getActTaskReward", "[{\"Type\":3,\"KeyId\":0,\"Num\":1000}]");
        Tap(tasks, "Task0/Get");
        Assert.Contains("\"ID\":101", Sent(_server, "connector.taskHandler.getActTaskReward"));
        Assert.True(RunFramesUntil(() => CtrlArg("RewardBox", 1) != null));
        Assert.Equal(2000, _gameData.GetPlayerInfo().Gold);
        Assert.False(tasks.Find("Task0/Get").gameObject.activeSelf);
        NoErrors(_errors);
    }

    [Fact]
    public void CollectionPanel_ListsSoldiersAndGroups_ClaimsShowTheDiamonds()
    {
        Transform window = OpenFromLobby("Collection", "connector.soldierHandler.getCollectionData",
            @"{""soldierData"":[{""SId"":1001,""Reward"":1},{""SId"":1002,""Reward"":2}],""groupData"":[{""GroupId"":1}]}").Find("SoldierWindow");
        Assert.Equal("1001", window.Find("Soldiers/1/Id").GetComponent<UILabel>().text);
        Assert.True(window.Find("Soldiers/2/Got").gameObject.activeSelf);
        Assert.False(window.Find("Soldiers/3").gameObject.activeSelf);
        // The shipped groups 1 (taken) and 2.
        Assert.True(window.Find("Groups/1/Got").gameObject.activeSelf);
        Assert.True(window.Find("Groups/2/Get").gameObject.activeSelf);

        Answer(_server, "connector.soldierHandler.getMaxLevelReward", "{\"Id\":1001,\"Reward\":30}");
        Tap(window, "Soldiers/1/Get");
        Assert.Contains("\"SOLDIERID\":1001", Sent(_server, "connector.soldierHandler.getMaxLevelReward"));
        Assert.True(RunFramesUntil(() => window.Find("Soldiers/1/Got").gameObject.activeSelf));
        Assert.Equal("2=0 x30", CtrlArg("TipMessage", 1));
        Assert.Equal(80, _gameData.GetPlayerInfo().Diamond);

        Answer(_server, "connector.soldierHandler.getGroupReward", "{\"GroupId\":2,\"Reward\":50}");
        Tap(window, "Groups/2/Get");
        Assert.Contains("\"GROUPID\":2", Sent(_server, "connector.soldierHandler.getGroupReward"));
        Assert.True(RunFramesUntil(() => window.Find("Groups/2/Got").gameObject.activeSelf));
        Assert.Equal(130, _gameData.GetPlayerInfo().Diamond);
        NoErrors(_errors);
    }
}
