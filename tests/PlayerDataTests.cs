// The player's state that every screen reads (PlayerDataManager, GameDataManager and the client-side
// models): server replies of the kinds the game receives go through the game's own reply handlers,
// and the tests check what the screens then read. The static tables come from a "sharedconfig"
// bundle that the test builds from the shipped tables plus its own rows, installed where the game
// installs its bundles.
using System;
using System.Collections.Generic;
using System.IO;
using LuaFramework;
using LuaFramework.Manager;
using UnityEngine;
using Xunit;

public class PlayerDataTests : IDisposable
{
    private readonly string _dataPath;
    private GameDataManager _gameData;

    // Soldier kind 1001 (base 10, star 2) and 1002 (base 20, star 2): base attack 100 and HP 1000,
    // growing 10% per level above 1 at evolve 0 (20% at evolve 1 for 1002); both belong to family 1,
    // whose bonus is +50% attack once two members stand in the same team.
    private const string SoldierTable = @"[
        {""Id"":1001,""BaseId"":10,""Star"":2,""MaxLv"":30,""MaxStar"":5,""ModelId"":1,""Atk"":100.0,""HP"":1000.0,
         ""Crit"":0.1,""CritHurt"":1.5,""Dodge"":0.0,""Food"":3,""CD"":5.0,""Family"":""1"",
         ""Set1"":0,""Set1Star"":0,""Set2"":0,""Set2Star"":0,""Set3"":0,""Set3Star"":0,""Set4"":0,""Set4Star"":0,""Name"":""s1001""},
        {""Id"":1002,""BaseId"":20,""Star"":2,""MaxLv"":30,""MaxStar"":5,""ModelId"":1,""Atk"":100.0,""HP"":1000.0,
         ""Crit"":0.1,""CritHurt"":1.5,""Dodge"":0.0,""Food"":3,""CD"":5.0,""Family"":""1"",
         ""Set1"":0,""Set1Star"":0,""Set2"":0,""Set2Star"":0,""Set3"":0,""Set3Star"":0,""Set4"":0,""Set4Star"":0,""Name"":""s1002""}
    ]";

    private const string SoldierModelTable = @"[
        {""Id"":1,""Type"":1,""Sort"":1,""Grade"":1,""Skl"":""m1"",""AtkD"":300,""AtkS"":1.5,""WS"":2.0,""Attack1"":1}
    ]";

    private const string SoldierEvolveTable = @"[
        {""Id"":1,""SId"":1001,""Star"":0,""AttrAdd"":0.1,""EvolveLevel"":20,""EvolveGold"":500,""DevoItems"":""-1"",""DevoNum"":0},
        {""Id"":2,""SId"":1002,""Star"":0,""AttrAdd"":0.1,""EvolveLevel"":20,""EvolveGold"":500,""DevoItems"":""-1"",""DevoNum"":0},
        {""Id"":3,""SId"":1002,""Star"":1,""AttrAdd"":0.2,""EvolveLevel"":25,""EvolveGold"":900,""DevoItems"":""-1"",""DevoNum"":0}
    ]";

    private const string SoldierFamilyTable = @"[
        {""Id"":1,""Name"":""f1"",""Attributes"":""2=Atk2=0.5""}
    ]";

    // Weapon 3001 (part 1): attack +10, +2 per equipment level.
    private const string EquipmentTable = @"[
        {""Id"":3001,""Name"":""e3001"",""Icon"":1,""Parts"":1,""Price"":10,""MaxLv"":20,""Star"":1,
         ""Attributes1"":""Atk"",""Value1"":10.0,""Growth1"":2.0,
         ""Attributes2"":""-1"",""Value2"":0.0,""Growth2"":0.0,""Attributes3"":""-1"",""Value3"":0.0,""Growth3"":0.0}
    ]";

    // The base attack and HP technologies (7 and 8) open at level 99, so they add nothing here.
    private const string UpgradeTable = @"[
        {""Id"":7,""Level"":99,""Icon"":1,""SmallIcon"":1},
        {""Id"":8,""Level"":99,""Icon"":1,""SmallIcon"":1}
    ]";

    private const string RoleExpTable = @"[
        {""Id"":10,""Level"":10,""PType"":1,""MaxExp"":100,""Power"":5,""PowerLimit"":60,""Diamond"":10,""BuyGold"":0},
        {""Id"":11,""Level"":11,""PType"":1,""MaxExp"":200,""Power"":5,""PowerLimit"":65,""Diamond"":10,""BuyGold"":0},
        {""Id"":12,""Level"":12,""PType"":1,""MaxExp"":0,""Power"":5,""PowerLimit"":70,""Diamond"":10,""BuyGold"":0}
    ]";

    public PlayerDataTests()
    {
        TestWorld.Reset();
        _dataPath = Path.Combine(Path.GetTempPath(), "PlayerDataTests-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", _dataPath);
        // The shipped tables with this test's rows in their place, installed as the sharedconfig bundle.
        TestWorld.InstallSharedConfig(_dataPath, new Dictionary<string, string>
        {
            { "soldier", SoldierTable },
            { "soldiermodel", SoldierModelTable },
            { "soldierevolve", SoldierEvolveTable },
            { "soldierfamily", SoldierFamilyTable },
            { "equipment", EquipmentTable },
            { "upgrade", UpgradeTable },
            { "roleexp", RoleExpTable },
        });
        CreateManagers();
    }

    public void Dispose()
    {
        EngineLoop.Reset();
    }

    // ----------------------------------------------------------------------------------------
    // helpers

    /// <summary>
    /// The GameManager object with the managers the data needs, registered as StartUpCommand
    /// registers them, the tables loaded, and a logged-in player of level 10 (37 of 100 exp).
    /// </summary>
    private void CreateManagers()
    {
        TestWorld.AddManagers(ManagerName.Resource, ManagerName.DBData, ManagerName.GameData);
        _gameData = ManagerHelper.GetGameDataManager();
        ManagerHelper.GetDBDataManager().OnInit();

        PlayerInfo player = TestWorld.NewPlayer();
        player.Type = 1;
        player.MaxPower = 60;
        _gameData.SetPlayerInfo(player);
    }

    /// <summary>
    /// A reply as the network layer hands it to a handler: the reply body of the route.
    /// </summary>
    private static NetEventBase Reply(string route, string data)
    {
        string body = "{\"code\":200,\"errcode\":-1,\"data\":" + data + "}";
        return new NetEventBase(route, body, body);
    }

    private void LoadBag()
    {
        // Weapon 101 (table 3001, level 5) worn by soldier 1, and 5 of material 201.
        NetManager.ItemDataReq.OnResponeGetItemData(Reply("connector.itemHandler.sendPlayerItem", @"[
            {""Id"":101,""ItemId"":3001,""Type"":13,""Num"":1,""Level"":5,""SoldierId"":1},
            {""Id"":102,""ItemId"":201,""Type"":7,""Num"":5,""Level"":0,""SoldierId"":-1}
        ]"));
    }

    private void LoadSoldiers()
    {
        // Soldiers 1 and 2 stand in team A (slots 0 and 1), soldier 3 alone in team B (slot 2),
        // soldier 4 in no team. All are level 3, star 2, evolve 0.
        NetManager.CommonDataReq.OnResponePlayerSoldiers(Reply("connector.soldierHandler.sendPlayerSoldier", @"{
            ""FightCapacity"":4321,
            ""Soldiers"":[
                {""Id"":1,""KeyId"":1001,""Star"":2,""Level"":3,""MaxLv"":30,""Evolve"":0,""Exp"":7,""Food"":3.0,""IsTeam"":10,""Locked"":0,""Status"":1,""FightCapacity"":100,""WeaponId"":101,""ArmorId"":-1,""OrnamentId"":-1,""ShoesId"":-1},
                {""Id"":2,""KeyId"":1002,""Star"":2,""Level"":3,""MaxLv"":30,""Evolve"":0,""Exp"":0,""Food"":3.0,""IsTeam"":11,""Locked"":0,""Status"":1,""FightCapacity"":90,""WeaponId"":-1,""ArmorId"":-1,""OrnamentId"":-1,""ShoesId"":-1},
                {""Id"":3,""KeyId"":1001,""Star"":2,""Level"":3,""MaxLv"":30,""Evolve"":0,""Exp"":0,""Food"":3.0,""IsTeam"":22,""Locked"":0,""Status"":1,""FightCapacity"":80,""WeaponId"":-1,""ArmorId"":-1,""OrnamentId"":-1,""ShoesId"":-1},
                {""Id"":4,""KeyId"":1002,""Star"":2,""Level"":3,""MaxLv"":30,""Evolve"":0,""Exp"":0,""Food"":3.0,""IsTeam"":0,""Locked"":0,""Status"":1,""FightCapacity"":70,""WeaponId"":-1,""ArmorId"":-1,""OrnamentId"":-1,""ShoesId"":-1}
            ]}"));
    }

    // ----------------------------------------------------------------------------------------
    // soldiers, teams, equipment

    [Fact]
    public void SoldierReply_StatsIncludeEquipmentAndFamilyBonus_TeamsBuiltFromMarks()
    {
        LoadBag();
        LoadSoldiers();

        // The teams every team screen reads: five slots each, -1 for an empty slot.
        PlayerInfo player = _gameData.GetPlayerInfo();
        Assert.Equal(new List<int> { 1, 2, -1, -1, -1 }, player.ATeamList);
        Assert.Equal(new List<int> { -1, -1, 3, -1, -1 }, player.BTeamList);
        Assert.Equal(3, PlayerDataManager.GetInstance().GetSoldiersInTeam().Count);
        Assert.Equal(4, _gameData.GetPlayerSoldierList().Count);
        // The server's fight capacity is the value left in place.
        Assert.Equal(4321, player.FightCapacity);

        // Level 3 at 10% growth per level: 100 + 100 * 0.1 * 2 = 120 attack, 1200 HP.
        // Soldier 1: weapon 10 + 2 * 5 = 20, so (120 + 20) * (1 + 0.5 family) = 210.
        PlayerSoldier s1 = _gameData.GetPlayerSoldier(1);
        Assert.Equal(210, s1.SoldierAtk);
        Assert.Equal(1200, s1.SoldierHP);
        Assert.NotNull(s1.weapon);
        Assert.Equal(101, s1.weapon.Id);
        Assert.Equal(3001, s1.weapon.KeyId);
        // Soldier 2 shares the family with soldier 1 in team A: 120 * 1.5 = 180.
        Assert.Equal(180, _gameData.GetPlayerSoldier(2).SoldierAtk);
        // Soldier 3 is alone in team B and soldier 4 in no team: no family bonus.
        Assert.Equal(120, _gameData.GetPlayerSoldier(3).SoldierAtk);
        Assert.Equal(120, _gameData.GetPlayerSoldier(4).SoldierAtk);
        // Stats that come from the model and the base row.
        Assert.Equal(1.5f, s1.SoldierAtkSpeed);
        Assert.Equal(300, s1.SoldierAtkDistance);

        // The bag keeps the weapon as equipment, found by its entry id.
        Assert.Single(_gameData.GetEquipmentList());
        Assert.Same(s1.weapon, _gameData.GetEquipmentData(101));
        Assert.Equal(2, _gameData.GetItemList().Count);

        // The battle's view of the teams: the player's own soldiers in their slots.
        LocalPlayerData local = LocalPlayerData.Create(2, null);
        Assert.Same(s1, local.TeamAList[0]);
        Assert.Same(_gameData.GetPlayerSoldier(2), local.TeamAList[1]);
        Assert.Null(local.TeamAList[2]);
        Assert.Same(_gameData.GetPlayerSoldier(3), local.TeamBList[2]);
        Assert.Empty(local.FriendSoldier);
    }

    [Fact]
    public void EquipmentUpgradeReply_RaisesWearerAttack_AndUsesUpMaterials()
    {
        LoadBag();
        LoadSoldiers();

        EquipmentDataReq.OnResponeUpgradeEquipment(Reply("connector.itemHandler.upgrade", @"{
            ""EquipmentId"":101,""Level"":10,""Gold"":400,""FightCapacity"":5000,
            ""DeleteItems"":[{""ItemId"":102,""ItemNum"":2}]}"));

        // Weapon level 10: 10 + 2 * 10 = 30, so (120 + 30) * 1.5 = 225.
        Assert.Equal(10, _gameData.GetEquipmentData(101).Level);
        Assert.Equal(225, _gameData.GetPlayerSoldier(1).SoldierAtk);
        Assert.Equal(3, _gameData.GetItemData(102).Num);
        Assert.Equal(400, _gameData.GetPlayerInfo().Gold);
        Assert.Equal(5000, _gameData.GetPlayerInfo().FightCapacity);

        // Taking the weapon off leaves the family bonus only: 120 * 1.5 = 180.
        EquipmentDataReq.OnResponePutOffEquipment(Reply("connector.itemHandler.putOff",
            @"{""EquipmentId"":101,""FightCapacity"":4000}"));
        Assert.Equal(180, _gameData.GetPlayerSoldier(1).SoldierAtk);
        Assert.Equal(-1, _gameData.GetItemData(101).SoldierId);
    }

    // ----------------------------------------------------------------------------------------
    // rewards

    [Fact]
    public void RewardReply_AddsItemCountGoldAndDiamond()
    {
        LoadBag();

        NetManager.FriendDataReq.OnResponseHelpFriendData(Reply("connector.friendHandler.helpFriend", @"[
            {""Type"":7,""KeyId"":201,""Num"":3,""BackId"":-1},
            {""Type"":3,""KeyId"":0,""Num"":250,""BackId"":-1},
            {""Type"":2,""KeyId"":0,""Num"":20,""BackId"":-1}
        ]"));

        Assert.Equal(8, _gameData.GetItemDataByKeyId(201).Num);
        Assert.Equal(1250, _gameData.GetPlayerInfo().Gold);
        Assert.Equal(70, _gameData.GetPlayerInfo().Diamond);

        // Experience past the last level (MaxExp 0) stops there; the level-up notice opens under the camera.
        new GameObject("Camera").tag = "MainCamera";
        NetManager.FriendDataReq.OnResponseHelpFriendData(Reply("connector.friendHandler.helpFriend", @"[
            {""Type"":10,""KeyId"":0,""Num"":300,""BackId"":-1}
        ]"));
        Assert.Equal(12, _gameData.GetPlayerInfo().Level);
    }

    // ----------------------------------------------------------------------------------------
    // friends

    [Fact]
    public void FriendReplies_FillFriendListsSupportListAndApplications()
    {
        // Server time 200000: a friend who last supported more than a day before (cheerT 100000)
        // counts as not helped; one who did within the day does not.
        PlayerDataManager data = PlayerDataManager.GetInstance();
        data.SetServerLongTime(200000);

        NetManager.CommonDataReq.OnResponeGetFriendInfoData(Reply("connector.friendHandler.getFriendData", @"[
            {""playerId"":20001,""nick"":""amy"",""headId"":3,""level"":12,""dupNow"":5,""battle"":1,""isBattle"":0,""canHelp"":1,""cheerT"":100000},
            {""playerId"":20002,""nick"":""bob"",""headId"":4,""level"":9,""dupNow"":5,""battle"":0,""isBattle"":0,""canHelp"":0,""cheerT"":190000},
            {""playerId"":20003,""nick"":""cat"",""headId"":5,""level"":15,""dupNow"":8,""battle"":0,""isBattle"":0,""canHelp"":1,""cheerT"":0}
        ]"));

        List<Friend> friends = data.GetFriendDate();
        Assert.Equal(3, friends.Count);
        Assert.Equal("amy", friends[0].nick);
        Assert.Equal(12, friends[0].level);
        Assert.Equal(1, friends[0].canHelp);

        // The map groups friends by stage progress.
        Assert.Equal(2, data.GetFriendDiInfo(5).Count);
        Assert.Single(data.GetFriendDiInfo(8));
        Assert.Null(data.GetFriendDiInfo(6));

        List<SupportPlayer> support = data.GetSupportFriendDate();
        Assert.Equal(3, support.Count);
        Assert.Equal(SupportType.Friend, support[0].type);
        Assert.Equal(20001, support[0].playerID);
        Assert.Equal(1, support[0].IsNotHelp);
        Assert.Equal(0, support[1].IsNotHelp);
        Assert.True(data.IsFriend(20002));
        Assert.Equal("cat", data.FriendListById(20003));

        data.DelFriendListeInfo(20002);
        Assert.False(data.IsFriend(20002));
        Assert.Single(data.GetFriendDiInfo(5));
        Assert.Equal(2, data.GetFriendDate().Count);

        NetManager.CommonDataReq.OnResponeGetApplyFriendData(Reply("connector.friendHandler.sendApplyData", @"[
            {""friendId"":30001,""nick"":""dan"",""headId"":1,""level"":3},
            {""friendId"":30002,""nick"":""eve"",""headId"":2,""level"":4}
        ]"));
        List<FriendApply> applies = data.GetFriendApplyDate();
        Assert.Equal(2, applies.Count);
        Assert.Equal(30001, applies[0].friendId);
        Assert.Equal("eve", applies[1].nick);
        data.SetDeleteFriendApply(30001);
        Assert.Single(data.GetFriendApplyDate());
    }

    // ----------------------------------------------------------------------------------------
    // battle result

    [Fact]
    public void EndlessSettleReply_KeepsOldLevelForTheScreen_AndAppliesTheSettledPlayer()
    {
        NetManager.EndLessDataReq.OnResponseEndLessSettle(Reply("connector.endlessHandler.checkoutEndless", @"{
            ""BattleId"":0,""IsWin"":1,""Star"":0,""Fragment"":0,""Score"":12345,""AddScore"":30,""Rank"":4,""RankGold"":0,""RankWinNum"":0,
            ""SettleData"":{
                ""Player"":{""Type"":1,""Level"":11,""CurExp"":5,""CurPower"":40,""MaxPower"":65,""Gold"":1600,""Diamond"":60},
                ""Reward"":[{""Type"":3,""KeyId"":0,""Num"":600,""BackId"":-1}],
                ""SettleItem"":null,
                ""Soldiers"":[{""Id"":1,""Level"":4,""Exp"":3}]}}"));

        BattleResult result = PlayerDataManager.GetInstance().BattleResult.Value;
        Assert.NotNull(result);
        Assert.Equal(SettleType.Settle_Endless, result.Type);
        Assert.Equal(1, result.IsWin);
        Assert.Equal(12345, result.Score);
        // One rank gold per full 100 points (the handler's rule).
        Assert.Equal(123, result.RankGold);
        // The screen animates from the old level and bar: level 10 at 37 of 100.
        Assert.Equal(10, result.PlayerOldLevel);
        Assert.Equal(1, result.PlayerOldType);
        Assert.Equal(0.37f, result.PlayerOldExpPercent, 3);
        Assert.Single(result.Reward);
        Assert.Equal(600, result.Reward[0].Num);
        Assert.Null(result.Item);
        Assert.Equal(4, result.Soldiers[0].Level);
        Assert.Equal(65, result.SettlePlayer.MaxPower);

        // The player is now the settled one, except the stamina limit, which the screen applies.
        PlayerInfo player = _gameData.GetPlayerInfo();
        Assert.Equal(11, player.Level);
        Assert.Equal(5, player.CurExp);
        Assert.Equal(1600, player.Gold);
        Assert.Equal(60, player.MaxPower);
        Assert.Equal(0.02f, PlayerDataManager.GetInstance().GetPlayerExpPercent(), 3);
    }

    // ----------------------------------------------------------------------------------------
    // stages

    [Fact]
    public void CopiesReply_StarsAndSpecialProgress()
    {
        NetManager.CommonDataReq.OnResponePlayerCopiesData(Reply("connector.battleHandler.getCopiesData", @"{
            ""chapter"":[1],
            ""specialInfo"":[{""chapter"":1,""entry"":[{""copiesId"":5001,""hasEnt"":1,""buyCount"":0}]}],
            ""star"":[{""copiesId"":101,""star"":2,""battleCount"":1,""resetCount"":0},
                      {""copiesId"":102,""star"":3,""battleCount"":0,""resetCount"":0}]}"));

        PlayerDataManager data = PlayerDataManager.GetInstance();
        Assert.Equal(2, data.GetNormalCopiesData(101).star);
        // Stars only rise.
        data.SetNormalCopiesData(101, 1);
        Assert.Equal(2, data.GetNormalCopiesData(101).star);
        data.SetNormalCopiesData(101, 3);
        Assert.Equal(3, data.GetNormalCopiesData(101).star);

        // Winning special stage 5001 opens 5002, once.
        SpecialInfoData chapter = data.GetSpecialInfoData(1);
        chapter.CalculateProgress(5001);
        chapter.CalculateProgress(5001);
        Assert.Equal(2, chapter.entry.Count);
        Assert.Same(data.GetSpecialCopiesData(5002), _gameData.GetSpecialCopiesData(5002));
        Assert.Equal(0, data.GetSpecialCopiesData(5002).hasEnt);
    }

    // ----------------------------------------------------------------------------------------
    // soldier formulas

    [Fact]
    public void SoldierCaculate_BattleExpAndBreakthroughPreview()
    {
        LoadBag();
        LoadSoldiers();
        PlayerSoldier s2 = _gameData.GetPlayerSoldier(2);

        // The server's level replaces the soldier's and rebuilds its stats: level 5 gives
        // 100 + 100 * 0.1 * 4 = 140, with the family bonus 210.
        SoldierCaculate.AddPlayerSoldierExp(s2, 5, 12);
        Assert.Equal(5, s2.lv);
        Assert.Equal(12, s2.curExp);
        Assert.Equal(210, s2.SoldierAtk);

        // A breakthrough preview is a copy one evolve step up with a 5 higher level cap, its stats
        // from the next evolve row: 100 + 100 * 0.2 * 4 = 180, with the family bonus 270. The
        // soldier itself stays as it was.
        SoldierCaculate.CompoundResult preview = SoldierCaculate.CompoundSoldier(s2, new List<PlayerSoldier>());
        Assert.NotSame(s2, preview.result);
        Assert.Equal(1, preview.result.evolve);
        Assert.Equal(35, preview.result.maxLv);
        Assert.Equal(270, preview.result.SoldierAtk);
        Assert.Equal(0, s2.evolve);
        Assert.Equal(30, s2.maxLv);
        Assert.Equal(210, s2.SoldierAtk);
        Assert.Equal(500, preview.cost);
    }
}
