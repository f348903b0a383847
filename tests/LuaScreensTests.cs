// The Lua screens that lead the jobs on (issue 15): the Loading scene's post-login requests and the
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

public class LuaScreensTests : WalkTests
{
    /// <summary>Logged in, run to the Loading scene.</summary>
    private new void LogIn()
    {
        base.LogIn();
        WaitForScene(GameScene.Loading, _errors);
    }

    /// <summary>Logged in and through the Loading scene (a new player's stages) to the Lobby.</summary>
    private void ToLobby()
    {
        Answer(_server, "connector.battleHandler.getCopiesData", @"{""chapter"":[],""specialInfo"":[],""star"":[]}");
        Answer(_server, "connector.playerHandler.getDataVersion", @"{""activityVersion"":0,""taskVersion"":0,""mailVersion"":0}");
        LogIn();
        WaitForScene(GameScene.Lobby, _errors);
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

        ManagerHelper.GetSceneManager().ChangeScene(GameScene.Lobby);
        Answer(_server, "connector.lotteryHandler.getLottery", @"{""SoldierFriendTime"":0,""EquipFriendTime"":0}");
        Tap("Lobby/Lottery");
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
        FightDataManager.Instance().CurrentBattle.LevelID = 3;
        ManagerHelper.GetControlManager().CreateCtrl("Instance", "InstancePrepare", 3);
        Assert.Equal("3", Panel("InstancePreparePanel").Find("Stage").GetComponent<UILabel>().text);

        Tap("InstancePreparePanel/Start");
        string entry = Sent(_server, "connector.battleHandler.entryCopies");
        Assert.Contains("\"COPIESID\":3", entry);
        Assert.Contains("\"FRIEND\":-1", entry);
        NoErrors(_errors);
    }

    [Fact]
    public void BuyMessageBox_BuySendsTheBuyRequestOfItsType_TheReplyRaisesBattleCount()
    {
        ToLobby();
        int counted = -1;
        EventDispatcher.GetInstance().RegisterFixedEventListener("battle_count",
            ev => counted = SceneShardData.GetInstance().GetInt("Count"));
        // As the boss screen's plus button does (an attempt costs 20 diamonds; the player has 50).
        ManagerHelper.GetGameDataManager().GetPlayerInfo().Diamond = 50;
        ManagerHelper.GetControlManager().CreateCtrl("Shared", "BuyMessageBox", (int)BuyMessageBox.BUY_TYPE.BUY_BOSSCOUNT, 20);
        Panel("BuyMessageBoxPanel");

        Answer(_server, "connector.battleHandler.buyEntrySpecialCopies", @"{""CopiesId"":6,""Diamond"":40,""HasEnt"":2,""BuyCount"":1}");
        Tap("BuyMessageBoxPanel/Buy");
        Assert.Contains("\"COPIESID\":6", Sent(_server, "connector.battleHandler.buyEntrySpecialCopies"));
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
