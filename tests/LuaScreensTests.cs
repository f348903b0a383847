// The Lua screens that lead the jobs on: the Loading scene's post-login requests and the
// Lobby it leads to, the Lobby's buttons, and the Lua boxes C# opens with work to do (the stage
// prepare box, the attempts box, the message box with its callback). The game is started as the
// Player starts it and logged in on the game-server stand-in; the screens come from the shipped Lua
// scripts and layouts, their buttons tapped as UICamera delivers a click.
using System;
using System.Collections.Generic;
using LuaFramework.Manager;
using UnityEngine;
using Xunit;
using static TestWorld;

/// <summary>
/// The inherited _server and _errors are used throughout; each test queues its replies with Answer
/// before the tap or login that sends the request.
/// </summary>
public class LuaScreensTests : WalkTests
{
    /// <summary>Logged in, run to the Loading scene.</summary>
    private new void LogIn()
    {
        base.LogIn();
        // The base log-in only starts things off; this waits until the Loading scene is reached,
        // checking the captured errors.
        WaitForScene(GameScene.Loading, _errors);
    }

    /// <summary>Logged in and through the Loading scene (a new player's stages, or these) to the Lobby, with this money.</summary>
    private void ToLobby(string stars = "[]", int diamond = 0, int gold = 0)
    {
        // The diamond and gold arguments are spliced into the entry reply's player, which is how
        // each test sets its starting money.
        Answer(_server, "connector.entryHandler.entry", @"{""Status"":1,""ServerTime"":1767225600,""Player"":{""GUID"":""10001"",""Id"":10001,""Nick"":""p"",""Level"":1,""Diamond"":"
            + diamond + @",""Gold"":" + gold + "}}");
        // The stars argument becomes the copies reply's star array, for example a stage whose
        // battleCount is used up.
        Answer(_server, "connector.battleHandler.getCopiesData", @"{""chapter"":[],""specialInfo"":[],""star"":" + stars + "}");
        Answer(_server, "connector.playerHandler.getDataVersion", @"{""activityVersion"":0,""taskVersion"":0,""mailVersion"":0}");
        LogIn();
        WaitForScene(GameScene.Lobby, _errors);
        // One more frame after reaching the Lobby, before any of its buttons are tapped.
        EngineLoop.Step();
    }

    [Fact]
    public void Loading_SendsThePostLoginRequests_TheVersionReplyOpensTheLobby()
    {
        Answer(_server, "connector.playerHandler.getDataVersion", @"{""activityVersion"":0,""taskVersion"":0,""mailVersion"":3}");
        LogIn();
        string[] routes =
        {
            "connector.soldierHandler.sendPlayerSoldier", "connector.battleHandler.getCopiesData",
            "connector.itemHandler.sendPlayerTreasure", "connector.playerHandler.sendGuide",
            "connector.friendHandler.getFriendData", "connector.friendHandler.sendApplyData",
            "connector.upgradeHandler.getTechnologyData", "connector.itemHandler.sendPlayerItem",
            "connector.activityHandler.sendPlayerLoginReward", CGNetConst.ROUTE_VENOTICE_GETDATA,
        };
        foreach (string route in routes)
        {
            // Only the call matters here; the request body Sent returns is discarded.
            Sent(_server, route);
        }
        Sent(_server, "connector.playerHandler.getDataVersion");
        WaitForScene(GameScene.Lobby, _errors);
        Assert.Equal(3, PlayerDataManager.GetInstance().VersionData.Value.mailVersion);
        NoErrors(_errors);
    }

    [Fact]
    public void Lobby_RecipeButtonOpensTheRecipeScene_LotteryButtonOpensTheLotteryOnItsDrawData()
    {
        ToLobby();
        Tap("Lobby/Recipe");
        WaitForScene(GameScene.Recipe, _errors);

        // The scene is changed back directly rather than through a button, so the lottery button
        // can then be tapped from the Lobby.
        ManagerHelper.GetSceneManager().ChangeScene(GameScene.Lobby);
        Answer(_server, "connector.lotteryHandler.getLottery", @"{""SoldierFriendTime"":0,""EquipFriendTime"":0}");
        Tap("Lobby/Lottery");
        // The draw data is requested on the tap, and only its reply leads on to the Lottery scene.
        Sent(_server, "connector.lotteryHandler.getLottery");
        WaitForScene(GameScene.Lottery, _errors);
        NoErrors(_errors);
    }

    [Fact]
    public void InstancePrepare_ShowsTheStage_StartSendsTheCurrentBattlesRequest()
    {
        ToLobby();
        // As the campaign map does on a stage click with formation open.
        FightDataManager.Instance().SetBattle(NormalFight.Name);
        // The prepare box's Start builds its request from the current battle, so LevelID 3 must
        // match the stage the box is opened with.
        FightDataManager.Instance().CurrentBattle.LevelID = 3;
        ManagerHelper.GetControlManager().CreateCtrl("Instance", "InstancePrepare", 3);
        Assert.Equal("3", Panel("InstancePreparePanel").Find("Stage").GetComponent<UILabel>().text);

        Tap("InstancePreparePanel/Start");
        string entry = Sent(_server, "connector.battleHandler.entryCopies");
        Assert.Contains("\"COPIESID\":3", entry);
        // No friend was chosen, so the request must carry -1.
        Assert.Contains("\"FRIEND\":-1", entry);
        NoErrors(_errors);
    }

    [Fact]
    public void Lobby_RouletteButtonOpensTheWheelOnItsData_SpinShowsTheItemWonAndTheDiamondsLeft()
    {
        ToLobby();
        Answer(_server, "connector.rouletteHandler.getData", @"{""OpenTime"":0,""Items"":[1,4],""GetItems"":[]}");
        Tap("Lobby/Roulette");
        // The two ids in Items fill slots 1 and 2; slot 2 must read type=key xnum for id 4, and
        // slot 3 must be hidden.
        Assert.Equal("7=2001 x2", Panel("RoulettePanel/Items/2").GetComponent<UILabel>().text);
        Assert.False(Panel("RoulettePanel/Items/3").gameObject.activeSelf);

        Answer(_server, "connector.rouletteHandler.turnOne", @"{""ItemId"":4,""Diamond"":70,""Items"":[{""Type"":7,""KeyId"":2001,""Num"":2}]}");
        Tap("RoulettePanel/Spin");
        Assert.True(RunFramesUntil(() => Panel("RoulettePanel/Won").GetComponent<UILabel>().text == "7=2001 x2"));
        // The diamond label takes the value from the spin reply (70), not one computed on the
        // client.
        Assert.Equal("70", Panel("RoulettePanel/Diamond").GetComponent<UILabel>().text);
        NoErrors(_errors);
    }

    [Fact]
    public void Lobby_CardShopButtonShowsOnTheShopsPush_ItsPanelListsTheGoods_BuyShowsThemInTheRewardBox()
    {
        // The replies name the shop's push after the version reply that leads to the Lobby.
        _server.SetReply("after connector.playerHandler.getDataVersion", @"{""onOpenLimitTimeShop"":{""code"":200,""errcode"":-1,""data"":3600}}");
        ToLobby(diamond: 40);
        Transform button = Panel("Lobby/CardShop");
        // The button appears only when the shop's push arrives, which can be frames after the
        // Lobby opens.
        Assert.True(RunFramesUntil(() => button.gameObject.activeSelf));

        Answer(_server, "connector.shopHandler.getReviewLimitTimeShop", @"{""Goods"":[{""Id"":1,""ItemType"":7,""ItemId"":201,""ItemNum"":2,""CostType"":2,""CostNum"":30,""State"":0}],
            ""Cost"":20,""CostType"":2,""NextCost"":40,""NextCostType"":2,""Countdown"":3600,""Diamond"":40,""Gold"":0,""Discount"":1.0}");
        Tap("Lobby/CardShop");
        Assert.Equal("7=201 x2", Panel("CardShopPanel/Goods/1/Num").GetComponent<UILabel>().text);
        // The Countdown of 3600 seconds must show as one hour, 01:00:00.
        Assert.Equal("01:00:00", Panel("CardShopPanel/Time").GetComponent<UILabel>().text);

        // The buy reply's Goods is null, yet the reward box must list the bought entry, so it is
        // filled from the shop's listed goods.
        Answer(_server, "connector.shopHandler.buyLimitTimeShop", @"{""Id"":1,""Goods"":null,""Diamond"":10,""Gold"":0}");
        Tap("CardShopPanel/Goods/1/Buy");
        Assert.Contains("\"GOODSID\":1", Sent(_server, "connector.shopHandler.buyLimitTimeShop"));
        Assert.Equal("7=201 x2", Panel("RewardBoxPanel/Items").GetComponent<UILabel>().text);
        Assert.True(Panel("CardShopPanel/Goods/1/Sold").gameObject.activeSelf);
        Assert.Equal(10, ManagerHelper.GetGameDataManager().GetPlayerInfo().Diamond);
        NoErrors(_errors);
    }

    [Fact]
    public void TeamSoldierInfo_ShowsTheUnwornEquipment_PutOnAndUpgradeShowTheSlotAndTheSoldiersNewAttack()
    {
        Answer(_server, "connector.soldierHandler.sendPlayerSoldier", @"{""FightCapacity"":100,""Soldiers"":[{""Id"":1,""KeyId"":500101,""Star"":1,""Level"":1,""MaxLv"":5,
            ""Evolve"":0,""Exp"":0,""Food"":2.0,""IsTeam"":0,""Locked"":0,""Status"":1,""FightCapacity"":100,""WeaponId"":-1,""ArmorId"":-1,""OrnamentId"":-1,""ShoesId"":-1}]}");
        Answer(_server, "connector.itemHandler.sendPlayerItem", @"[{""Id"":201,""ItemId"":3001,""Type"":13,""Num"":1,""Level"":3,""SoldierId"":-1}]");
        ToLobby(gold: 500);
        // As the team screen's card does.
        ManagerHelper.GetControlManager().CreateCtrl("Shared", "TeamSoldierInfo", 1, false, false);
        // The bag lists the unworn item with its Level 3 appended to the name.
        Assert.Equal("铁剑 Lv3", Panel("TeamSoldierInfoPanel/Bag/1/Name").GetComponent<UILabel>().text);
        int bare = int.Parse(Panel("TeamSoldierInfoPanel/Atk").GetComponent<UILabel>().text);

        Answer(_server, "connector.itemHandler.putOn", @"{""SoldierId"":1,""EquipmentId"":201,""FightCapacity"":120}");
        Tap("TeamSoldierInfoPanel/Bag/1/On");
        Assert.Contains("\"EQUIPMENTID\":201", Sent(_server, "connector.itemHandler.putOn"));
        Assert.True(RunFramesUntil(() => Panel("TeamSoldierInfoPanel/Equip/1/Name").GetComponent<UILabel>().text == "铁剑 Lv3"));
        // The worn level-3 item adds 16 to the attack label read before it was put on.
        Assert.Equal((bare + 16).ToString(), Panel("TeamSoldierInfoPanel/Atk").GetComponent<UILabel>().text);
        Assert.Equal("3=0=300", Panel("TeamSoldierInfoPanel/Equip/1/Cost").GetComponent<UILabel>().text);
        // Once worn, the item's bag entry must be hidden.
        Assert.False(Panel("TeamSoldierInfoPanel/Bag/1").gameObject.activeSelf);

        Answer(_server, "connector.itemHandler.upgrade", @"{""EquipmentId"":201,""Level"":4,""Gold"":200,""FightCapacity"":130,""DeleteItems"":[]}");
        Tap("TeamSoldierInfoPanel/Equip/1/Upgrade");
        Assert.True(RunFramesUntil(() => Panel("TeamSoldierInfoPanel/Equip/1/Name").GetComponent<UILabel>().text == "铁剑 Lv4"));
        // At level 4 the cost label moves from 300 to 400.
        Assert.Equal("3=0=400", Panel("TeamSoldierInfoPanel/Equip/1/Cost").GetComponent<UILabel>().text);
        Assert.Equal(200, ManagerHelper.GetGameDataManager().GetPlayerInfo().Gold);
        NoErrors(_errors);
    }

    [Fact]
    public void InstancePrepare_StageOfUsedUpCount_ResetSendsItsRequest_TheReplysCountShows()
    {
        // The stage has battleCount 3 and the player 50 diamonds.
        ToLobby(@"[{""copiesId"":3,""star"":1,""battleCount"":3}]", 50);
        FightDataManager.Instance().SetBattle(NormalFight.Name);
        ManagerHelper.GetControlManager().CreateCtrl("Instance", "InstancePrepare", 3);
        Assert.Equal("0/3", Panel("InstancePreparePanel").Find("Count").GetComponent<UILabel>().text);

        Answer(_server, "connector.battleHandler.resetBattleCount", @"{""CopiesId"":3,""BattleCount"":0,""ResetCount"":1,""Diamond"":30}");
        Tap("InstancePreparePanel/Reset");
        Assert.Contains("\"COPIESID\":3", Sent(_server, "connector.battleHandler.resetBattleCount"));
        Assert.True(RunFramesUntil(() => Panel("InstancePreparePanel").Find("Count").GetComponent<UILabel>().text == "3/3"));
        // After the reset the Reset button must be hidden.
        Assert.False(Panel("InstancePreparePanel").Find("Reset").gameObject.activeSelf);
        Assert.Equal(30, ManagerHelper.GetGameDataManager().GetPlayerInfo().Diamond);
        NoErrors(_errors);
    }

    [Fact]
    public void BuyMessageBox_BuySendsTheBuyRequestOfItsType_TheReplyRaisesBattleCount()
    {
        ToLobby();
        int counted = -1;
        // The listener reads Count from SceneShardData when the event fires, so the data must be
        // stored before battle_count is raised.
        EventDispatcher.GetInstance().RegisterFixedEventListener("battle_count",
            ev => counted = SceneShardData.GetInstance().GetInt("Count"));
        // As the boss screen's plus button does (an attempt costs 20 diamonds; the player has 50).
        ManagerHelper.GetGameDataManager().GetPlayerInfo().Diamond = 50;
        ManagerHelper.GetControlManager().CreateCtrl("Shared", "BuyMessageBox", (int)BuyMessageBox.BUY_TYPE.BUY_BOSSCOUNT, 20);
        // Only the lookup matters: the box's panel is found before its Buy button is tapped.
        Panel("BuyMessageBoxPanel");

        Answer(_server, "connector.battleHandler.buyEntrySpecialCopies", @"{""CopiesId"":6,""Diamond"":40,""HasEnt"":2,""BuyCount"":1}");
        Tap("BuyMessageBoxPanel/Buy");
        Assert.Contains("\"COPIESID\":6", Sent(_server, "connector.battleHandler.buyEntrySpecialCopies"));
        // The reply's HasEnt of 2 must be the Count seen by the battle_count listener, and its
        // BuyCount of 1 is stored beside it.
        Assert.True(RunFramesUntil(() => counted == 2));
        Assert.Equal(1, SceneShardData.GetInstance().GetInt("BuyCount"));
        NoErrors(_errors);
    }

    [Fact]
    public void MessageBox_ShowsItsText_OkCallsTheCallbackHandedIn()
    {
        string answer = null;
        UIMessageBox.ShowMessageBox("leave?", (ok, text) => answer = ok + ":" + text);
        Assert.Equal("leave?", Panel("MessageBoxPanel").Find("Text").GetComponent<UILabel>().text);

        Tap("MessageBoxPanel/Ok");
        Assert.Equal("True:leave?", answer);
        NoErrors(_errors);
    }
}
