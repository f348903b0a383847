// The lane battle (src/Fight) run on the engine stand-in: the damage rules of AttackHelper, the buff
// rules of BuffSystem (buff rows in the game's SQLite database), the cocos2d-style actions, and units
// that walk, pick a target and attack through their state machines.
using System;
using System.Collections.Generic;
using System.IO;
using Fight;
using LuaFramework;
using LuaFramework.Manager;
using UnityEngine;
using Xunit;

/// <summary>
/// A unit standing in for a battle role: it keeps the hits and buffs it receives, so a test can read
/// what the attack rules decided. Everything else is Role's own behaviour.
/// </summary>
public class RecordingRole : Role
{
    public struct Hit
    {
        public DamageType Type;
        public TrackLine Line;
        public Camp Camp;
        public int Damage;
        public int HitSound;
        public int HitEffect;
    }

    public List<Hit> Hits = new List<Hit>();
    public List<int> Buffs = new List<int>();

    public override void ChangeHP(DamageType type, TrackLine line, Camp camp, int damage, int hitSound, int hitEffect)
    {
        Hits.Add(new Hit { Type = type, Line = line, Camp = camp, Damage = damage, HitSound = hitSound, HitEffect = hitEffect });
    }

    public override void AddBuff(int buffId, int createrId)
    {
        Buffs.Add(buffId);
    }

    /// <summary>
    /// What a pooled unit's ReInit does to targets that still point at its previous life.
    /// </summary>
    public void Recycle()
    {
        ++m_ResetCount;
    }
}

public class BattleTests : IDisposable
{
    private readonly string _dataPath;

    public BattleTests()
    {
        TestWorld.Reset();
        _dataPath = Path.Combine(Path.GetTempPath(), "BattleTests-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", _dataPath);
    }

    public void Dispose()
    {
        EngineLoop.Reset();
    }

    // ----------------------------------------------------------------------------------------
    // helpers

    private static T MakeRole<T>(string name, Camp camp, float x) where T : Role
    {
        GameObject go = new GameObject(name);
        RoleInfo info = go.AddComponent<RoleInfo>();
        go.AddComponent<StateMachine>();
        go.AddComponent<ActionManager>();
        T role = go.AddComponent<T>();
        role.InitComponent();
        info.Reset();
        info.RoleCamp = camp;
        info.MaxHP = 1000f;
        info.CurHP = 1000f;
        go.transform.localPosition = new Vector3(x, 0f, 0f);
        return role;
    }

    private static AttackerData MakeAttacker(float atk, float atkSpeed, float crit, float critHurt, AttackData atkData, Role target)
    {
        AttackerData attacker = new AttackerData();
        attacker.Atk = atk;
        attacker.AtkSpeed = atkSpeed;
        attacker.Crit = crit;
        attacker.CritHurt = critHurt;
        attacker.RoleCamp = Camp.Friend;
        attacker.RoleType = RoleType.Soldier;
        attacker.TrackLine = TrackLine.NONE;
        attacker.Direction = Vector3.right;
        attacker.AtkData = atkData;
        if (target != null)
        {
            attacker.Target.SetTarget(TrackLine.NONE, target);
        }
        return attacker;
    }

    private static AttackData MakeAttackData(int atkRange, int buffId)
    {
        return new AttackData { Id = 1, AtkType = 0, AtkRange = atkRange, HitSound = 7, HitEff = 8, BuffId = buffId };
    }

    /// <summary>
    /// The battle scene's role manager (its pool has no base object in these tests).
    /// </summary>
    private static RoleManager MakeRoleManager()
    {
        GameObject go = new GameObject("RoleManager");
        return go.AddComponent<RoleManager>();
    }

    /// <summary>
    /// Builds the game's SQLite database from the shipped schema and seed.
    /// </summary>
    private static void LoadDatabase()
    {
        SQLiteDataManager.GetInstance().LoadConfig();
    }

    /// <summary>A buff row (a lasting one, no effect) with its first two attributes.</summary>
    private static void InsertBuff(int id, string att1, int fixed1, int percent1)
    {
        TestWorld.InsertSqliteRow("INSERT INTO buff (Id, Type, Mount, Interval, TouchNum, EffectId, Attributes1, FixedValue1, "
            + "Percent1, Attributes2, FixedValue2, Percent2, Attributes3, Attributes4, Attributes5) "
            + "VALUES (@p0, 0, 4, -1, 0, -1, @p1, @p2, @p3, 'none', 0, 0, 'none', 'none', 'none')", id, att1, fixed1, percent1);
    }

    // ----------------------------------------------------------------------------------------
    // AttackHelper: single-target melee hits

    [Fact]
    public void MeleeHit_DealsAtkTimesAtkSpeed_WithTheAttacksHitSoundAndEffect()
    {
        RecordingRole target = MakeRole<RecordingRole>("Target", Camp.Enemy, 100f);
        AttackerData attacker = MakeAttacker(12.5f, 1.2f, 0f, 2f, MakeAttackData(0, -1), target);

        AttackHelper.OnAttackMeetHit(Vector3.zero, attacker);

        RecordingRole.Hit hit = Assert.Single(target.Hits);
        Assert.Equal(DamageType.Attack, hit.Type);
        Assert.Equal(15, hit.Damage);
        Assert.Equal(Camp.Friend, hit.Camp);
        Assert.Equal(7, hit.HitSound);
        Assert.Equal(8, hit.HitEffect);
        Assert.Empty(target.Buffs);
    }

    [Fact]
    public void MeleeHit_Crit_MultipliesByCritHurt_AndCarriesTheAttacksBuff()
    {
        RecordingRole target = MakeRole<RecordingRole>("Target", Camp.Enemy, 100f);
        // A crit chance above 1 always crits.
        AttackerData attacker = MakeAttacker(10f, 1.5f, 2f, 1.5f, MakeAttackData(0, 42), target);

        AttackHelper.OnAttackMeetHit(Vector3.zero, attacker);

        RecordingRole.Hit hit = Assert.Single(target.Hits);
        Assert.Equal(DamageType.CritAttack, hit.Type);
        Assert.Equal(22, hit.Damage);
        Assert.Equal(new[] { 42 }, target.Buffs.ToArray());
    }

    [Fact]
    public void MeleeHit_Dodged_DealsNothingButStillReportsTheDodge()
    {
        RecordingRole target = MakeRole<RecordingRole>("Target", Camp.Enemy, 100f);
        target.Info.Dodge = 2f;
        AttackerData attacker = MakeAttacker(10f, 1f, 2f, 3f, MakeAttackData(0, -1), target);

        AttackHelper.OnAttackMeetHit(Vector3.zero, attacker);

        RecordingRole.Hit hit = Assert.Single(target.Hits);
        Assert.Equal(DamageType.DodgeAttack, hit.Type);
        Assert.Equal(0, hit.Damage);
    }

    [Fact]
    public void MeleeHit_OnARecycledTarget_DoesNothing()
    {
        RecordingRole target = MakeRole<RecordingRole>("Target", Camp.Enemy, 100f);
        AttackerData attacker = MakeAttacker(10f, 1f, 0f, 1f, MakeAttackData(0, 42), target);

        target.Recycle();
        AttackHelper.OnAttackMeetHit(Vector3.zero, attacker);

        Assert.Empty(target.Hits);
        Assert.Empty(target.Buffs);
    }

    [Fact]
    public void RemoteHit_CritIsAtLeastOne()
    {
        RecordingRole target = MakeRole<RecordingRole>("Target", Camp.Enemy, 100f);
        // 1 * 1 * 0.2 truncates to 0; a ranged crit still deals 1.
        AttackerData attacker = MakeAttacker(1f, 1f, 2f, 0.2f, MakeAttackData(0, -1), target);

        AttackHelper.OnAttackRemoteHit(TrackLine.NONE, Vector3.zero, attacker);

        RecordingRole.Hit hit = Assert.Single(target.Hits);
        Assert.Equal(DamageType.CritAttack, hit.Type);
        Assert.Equal(1, hit.Damage);
    }

    // ----------------------------------------------------------------------------------------
    // AttackHelper: splash hits through the lane's targets

    [Fact]
    public void MeleeSplash_HitsTheAttackersTargetsAhead_WithinTheScaledRange()
    {
        RoleManager manager = MakeRoleManager();
        RecordingRole near = MakeRole<RecordingRole>("Near", Camp.Enemy, 150f);
        RecordingRole far = MakeRole<RecordingRole>("Far", Camp.Enemy, 260f);
        RecordingRole own = MakeRole<RecordingRole>("Own", Camp.Friend, 120f);
        manager.AddObject(TrackLine.NONE, Camp.Enemy, near);
        manager.AddObject(TrackLine.NONE, Camp.Enemy, far);
        manager.AddObject(TrackLine.NONE, Camp.Friend, own);

        // Range 100 * (1 + 0.25) = 125 from x = 100: the enemy at 150 is hit, the one at 260 is not,
        // and the attacker's own side never is.
        AttackerData attacker = MakeAttacker(10f, 2f, 0f, 1f, MakeAttackData(100, 5), near);
        attacker.AtkRange = 0.25f;
        AttackHelper.OnAttackMeetHit(new Vector3(100f, 0f, 0f), attacker);

        RecordingRole.Hit hit = Assert.Single(near.Hits);
        Assert.Equal(20, hit.Damage);
        Assert.Equal(new[] { 5 }, near.Buffs.ToArray());
        Assert.Empty(far.Hits);
        Assert.Empty(own.Hits);
    }

    [Fact]
    public void RemoteSplash_SharesTheCrit_DodgesPerTarget_AndTowersSpareWalls()
    {
        RoleManager manager = MakeRoleManager();
        RecordingRole a = MakeRole<RecordingRole>("A", Camp.Enemy, 100f);
        RecordingRole b = MakeRole<RecordingRole>("B", Camp.Enemy, 120f);
        RecordingRole wall = MakeRole<RecordingRole>("Wall", Camp.Enemy, 90f);
        b.Info.Dodge = 2f;
        wall.Info.RoleType = RoleType.CityWall;
        manager.AddObject(TrackLine.NONE, Camp.Enemy, a);
        manager.AddObject(TrackLine.NONE, Camp.Enemy, b);
        manager.AddObject(TrackLine.NONE, Camp.Enemy, wall);

        AttackerData attacker = MakeAttacker(10f, 1f, 2f, 2f, MakeAttackData(50, -1), a);
        attacker.RoleType = RoleType.Tower;
        AttackHelper.OnAttackRemoteHit(TrackLine.NONE, new Vector3(100f, 0f, 0f), attacker);

        RecordingRole.Hit hitA = Assert.Single(a.Hits);
        Assert.Equal(DamageType.CritAttack, hitA.Type);
        Assert.Equal(20, hitA.Damage);
        RecordingRole.Hit hitB = Assert.Single(b.Hits);
        Assert.Equal(DamageType.DodgeAttack, hitB.Type);
        Assert.Equal(0, hitB.Damage);
        Assert.Empty(wall.Hits);
    }

    [Fact]
    public void RangeHit_SparesWallsTowersAndNeutrals_AndComesFromNoOne()
    {
        RoleManager manager = MakeRoleManager();
        RecordingRole friend = MakeRole<RecordingRole>("Friend", Camp.Friend, 10f);
        RecordingRole enemy = MakeRole<RecordingRole>("Enemy", Camp.Enemy, -20f);
        RecordingRole tower = MakeRole<RecordingRole>("Tower", Camp.Enemy, 0f);
        RecordingRole neutral = MakeRole<RecordingRole>("Neutral", Camp.Neutral, 5f);
        RecordingRole outside = MakeRole<RecordingRole>("Outside", Camp.Enemy, 500f);
        tower.Info.RoleType = RoleType.Tower;
        manager.AddObject(TrackLine.NONE, Camp.Friend, friend);
        manager.AddObject(TrackLine.NONE, Camp.Enemy, enemy);
        manager.AddObject(TrackLine.NONE, Camp.Enemy, tower);
        manager.AddObject(TrackLine.NONE, Camp.Neutral, neutral);
        manager.AddObject(TrackLine.NONE, Camp.Enemy, outside);

        AttackHelper.OnAttackRangeHit(TrackLine.NONE, 30, Vector3.zero, 50f, 9);

        foreach (RecordingRole hitRole in new[] { friend, enemy })
        {
            RecordingRole.Hit hit = Assert.Single(hitRole.Hits);
            Assert.Equal(30, hit.Damage);
            Assert.Equal(Camp.Neutral, hit.Camp);
            Assert.Equal(TrackLine.NONE, hit.Line);
            Assert.Equal(-1, hit.HitSound);
            Assert.Equal(new[] { 9 }, hitRole.Buffs.ToArray());
        }
        Assert.Empty(tower.Hits);
        Assert.Empty(neutral.Hits);
        Assert.Empty(outside.Hits);
    }

    // ----------------------------------------------------------------------------------------
    // BuffSystem: the buff rows of the database applied to a role

    private static BuffSystem MakeBuffedRole(out RecordingRole role)
    {
        role = MakeRole<RecordingRole>("Buffed", Camp.Friend, 0f);
        role.Info.AttackSpeed = 1f;
        role.Info.MoveSpeed = 200f;
        return role.gameObject.AddComponent<BuffSystem>();
    }

    [Fact]
    public void TimedBuff_AppliesOnce_IgnoresItsSecondCopy_AndRevertsWhenItRunsOut()
    {
        // Shipped buff 2 (the wall cannon's knock-back): no moving, no attacking, for 0.5 s.
        LoadDatabase();
        RecordingRole role;
        BuffSystem buffs = MakeBuffedRole(out role);

        buffs.AddBuff(-1, role, 2);
        Assert.False(role.Info.GetCanMove());
        Assert.False(role.Info.GetCanAttack());

        // 0.3 s in it is still on, and a second copy is not taken.
        EngineLoop.Run(6, 0.05f);
        buffs.AddBuff(-1, role, 2);
        EngineLoop.Run(2, 0.05f);
        Assert.False(role.Info.GetCanMove());

        // Past 0.5 s it runs out, and the next frame takes it off.
        EngineLoop.Run(4, 0.05f);
        Assert.True(role.Info.GetCanMove());
        Assert.True(role.Info.GetCanAttack());
    }

    [Fact]
    public void PeriodicBuff_TicksTouchNumTimes_ThroughChangeHP_AndStops()
    {
        // Shipped buff 6 (poison): 20 HP a second, three times.
        LoadDatabase();
        RecordingRole role;
        BuffSystem buffs = MakeBuffedRole(out role);

        buffs.AddBuff(-1, role, 6);
        EngineLoop.Run(100, 0.05f);

        Assert.Equal(3, role.Hits.Count);
        foreach (RecordingRole.Hit hit in role.Hits)
        {
            Assert.Equal(DamageType.Buff, hit.Type);
            Assert.Equal(20, hit.Damage);
        }
    }

    [Fact]
    public void AttributeBuffs_MoveSpeedAddsAPercentOfTheBaseSpeed_HpHeals_AndRemovingThemRestoresTheStats()
    {
        LoadDatabase();
        InsertBuff(103, "movespeed", 0, 25);
        InsertBuff(104, "maxhp", 500, 0);
        RecordingRole role;
        BuffSystem buffs = MakeBuffedRole(out role);

        buffs.AddBuff(-1, role, 103);
        buffs.AddBuff(-1, role, 104);
        buffs.AddBuff(-1, role, 999);
        // An interval of -1 lasts until removed.
        EngineLoop.Run(30, 0.1f);

        Assert.Equal(250f, role.Info.MoveSpeed, 3);
        Assert.Equal(1500f, role.Info.MaxHP, 3);

        buffs.RemoveByBuffId(104);
        Assert.Equal(1000f, role.Info.MaxHP, 3);
        Assert.Equal(250f, role.Info.MoveSpeed, 3);

        // An hp buff of +50 heals, which ChangeHP takes as a damage of -50; removing its
        // creator's buffs takes the 50 back and leaves the other creator's buff on.
        InsertBuff(105, "hp", 50, 0);
        buffs.AddBuff(7, role, 105);
        Assert.Equal(-50, Assert.Single(role.Hits).Damage);
        buffs.RemoveByCreaterId(7);
        Assert.Equal(50, role.Hits[1].Damage);
        Assert.Equal(250f, role.Info.MoveSpeed, 3);
    }

    // ----------------------------------------------------------------------------------------
    // Actions over the frame loop

    // ----------------------------------------------------------------------------------------
    // Units: targeting and the state machine

    [Fact]
    public void LineTarget_GivesEachSideTheFrontEnemy_AndNeutralsToBoth()
    {
        LineTarget line = new LineTarget();
        RecordingRole enemyNear = MakeRole<RecordingRole>("EnemyNear", Camp.Enemy, 100f);
        RecordingRole enemyFar = MakeRole<RecordingRole>("EnemyFar", Camp.Enemy, 300f);
        RecordingRole friendFront = MakeRole<RecordingRole>("FriendFront", Camp.Friend, 50f);
        RecordingRole friendBack = MakeRole<RecordingRole>("FriendBack", Camp.Friend, -200f);
        RecordingRole food = MakeRole<RecordingRole>("Food", Camp.Neutral, 75f);
        foreach (RecordingRole r in new[] { enemyNear, enemyFar, friendFront, friendBack })
        {
            line.AddObject(r.Info.RoleCamp, r);
        }

        Assert.Same(enemyNear, line.GetNewTarget(Camp.Friend));
        Assert.Same(friendFront, line.GetNewTarget(Camp.Enemy));

        // A neutral food tower between the armies is the front target of both sides.
        line.AddObject(Camp.Neutral, food);
        Assert.Same(food, line.GetNewTarget(Camp.Friend));
        Assert.Same(food, line.GetNewTarget(Camp.Enemy));

        enemyFar.Info.m_IsBoss = true;
        Assert.Same(enemyFar, line.GetNewTargetWithSort(Camp.Friend));

        // A food tower taken by the left side is no longer the left side's target.
        line.RemoveObject(Camp.Enemy, food);
        Assert.DoesNotContain(food, line.LeftRoleList);
        Assert.Contains(food, line.RightRoleList);
        Assert.Contains(food, line.RoleList);
    }

    [Fact]
    public void Unit_WalksToItsTarget_ThenAttacks_AndWaitsForItsCooldown()
    {
        RoleManager manager = MakeRoleManager();
        FightData.GetInstance().FightInfo.LeftPoint = new Vector3(-500f, 0f, 0f);
        FightData.GetInstance().FightInfo.RightPoint = new Vector3(500f, 0f, 0f);

        RecordingRole walker = MakeRole<RecordingRole>("Walker", Camp.Friend, -400f);
        walker.Info.RoleDirection = RoleDirection.Right;
        walker.Info.MoveSpeed = 300f;
        walker.Info.AtkDistance = 50f;
        RecordingRole wall = MakeRole<RecordingRole>("Wall", Camp.Enemy, 200f);
        manager.AddObject(TrackLine.NONE, Camp.Friend, walker);
        manager.AddObject(TrackLine.NONE, Camp.Enemy, wall);

        StateMachine machine = walker.StateMachine;
        machine.AddHaveState(new StandState(walker));
        machine.AddHaveState(new WalkState(walker));
        machine.AddHaveState(new AttackState(walker));
        machine.SetDefaultState(StandState.ClassName());
        machine.SetCurrentState(StandState.ClassName());

        EngineLoop.Step(0.1f);
        Assert.Equal(WalkState.ClassName(), walker.GetCurrentName());

        EngineLoop.Run(10, 0.1f);
        Assert.InRange(walker.ThisTransform.localPosition.x, -120f, -80f);
        Assert.Equal(WalkState.ClassName(), walker.GetCurrentName());

        // It stops within its attack distance of the wall and attacks it.
        Assert.True(EngineLoop.RunUntil(() => !walker.m_isCanAttack, 100, 0.1f));
        Assert.InRange(walker.ThisTransform.localPosition.x, 150f, 200f);
        Assert.Same(wall, walker.mTarget.Self);

        // Without a skeleton the attack ends at once; the unit stands until its attack cools down.
        EngineLoop.Run(3, 0.1f);
        Assert.Equal(StandState.ClassName(), walker.GetCurrentName());
        walker.m_isCanAttack = true;
        EngineLoop.Step(0.1f);
        Assert.False(walker.m_isCanAttack);
    }
}

/// <summary>
/// A whole campaign battle on the frame loop, on the shipped data, scene, prefabs and unit art: the
/// entry reply of stage 1-1 from the game-server stand-in sets the battle up (FightData.Init), the
/// battle scene opens, and a tap on the player's barracks produces a swordsman that beats the stage's
/// imp and knocks the enemy wall down; the battle then ends with the settlement request.
/// </summary>
public class BattleRunTests : IDisposable
{
    private const int StageId = 1;
    private const int SoldierKeyId = 500101;
    // The stage's fixed wave as the server scripts it (Base64 of count 1; time 0, monster 9001, 1 of it).
    private const string ImpWave = "AQAAAAAAAAApIwAAAQAAAA==";

    private readonly GameServerStandIn _server = new GameServerStandIn();
    private readonly List<string> _errors;

    public BattleRunTests()
    {
        TestWorld.Reset();
        _errors = TestWorld.CaptureErrors(true);
        _server.Start(0);
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        _server.Stop();
    }

    /// <summary>
    /// The errors the game logged so far (shown when an assertion fails).
    /// </summary>
    private string Errors()
    {
        return string.Join("\n", _errors);
    }

    /// <summary>
    /// The shipped bundles installed as GameManager installs them, the managers, and the logged-in
    /// player (technology level 1) with the swordsman in the first slot of team A.
    /// </summary>
    private void StartPlayer()
    {
        string target = Path.Combine(Application.persistentDataPath, "bundle");
        Directory.CreateDirectory(target);
        foreach (string file in Directory.GetFiles(Path.Combine(Application.streamingAssetsPath, "bundle")))
        {
            File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
        }
        TestWorld.AddScreenManagers();

        PlayerInfo info = TestWorld.NewPlayer();
        info.MainArms = 0;
        info.ATeamList = new List<int> { 1, -1, -1, -1, -1 };
        info.BTeamList = new List<int> { -1, -1, -1, -1, -1 };
        info.UpSpLv = 1;
        info.UpMaxLv = 1;
        info.UpSkLv = 1;
        info.UpCdLv = 1;
        info.UpCityLv = 1;
        ManagerHelper.GetGameDataManager().SetPlayerInfo(info);
        NetPlayerSoldier soldier = new NetPlayerSoldier
        {
            Id = 1, KeyId = SoldierKeyId, Star = 1, Level = 1, MaxLv = 5, Evolve = 0, IsTeam = 10,
            WeaponId = -1, ArmorId = -1, OrnamentId = -1, ShoesId = -1
        };
        PlayerDataManager.GetInstance().SetPlayerSoldiers(new List<PlayerSoldier> { PlayerSoldier.Create(soldier) });
    }

    /// <summary>
    /// The stage chosen on the map and its entry requested; the reply sets the battle up.
    /// </summary>
    private void EnterStage(int stageId)
    {
        FightDataManager.Instance().Init();
        FightDataManager.Instance().SetBattle(NormalFight.Name);
        Battle battle = FightDataManager.Instance().CurrentBattle;
        battle.LevelID = stageId;
        PlayerDataManager.GetInstance().SetBattleStageID(stageId);
        battle.Reset(stageId);
        TestWorld.Answer(_server, "connector.battleHandler.entryCopies",
            "{\"battleId\":7,\"keyId\":" + stageId + ",\"skillUseNum\":0,\"power\":{\"type\":0,\"num\":30},\"friendSoldier\":[]," +
            "\"monster\":{\"Monster1\":\"" + ImpWave + "\",\"Monster2\":\"-1\",\"Monster3\":\"-1\"}}");
        TestWorld.ConnectTo(_server);
        battle.SendRequest();
        Assert.True(TestWorld.RunFramesUntil(() => FightData.GetInstance().LocalPlayer != null));
    }

    [Fact]
    public void CampaignBattle_FromItsEntryReply_SoldierFromTheBarracksTakesTheWall_AndTheBattleIsSettled()
    {
        StartPlayer();
        EnterStage(StageId);
        FightDataInfo fightInfo = FightData.GetInstance().FightInfo;
        Assert.Equal(StageId, fightInfo.BattleId);
        Assert.Equal(1500f, fightInfo.CityWalMaxHp);
        Assert.Equal(-700f, fightInfo.LeftPoint.x);
        Assert.Equal(700f, fightInfo.RightPoint.x);

        // On this reply the campaign map opens the battle scene (InstanceScene.OnNetBattleFightInfo).
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Fight);
        TestWorld.WaitForScene(GameScene.Fight, _errors);
        Transform scene = ManagerHelper.GetSceneManager().SceneRoot.transform;
        EngineLoop.Step();

        // Both walls stand: the player's with the HP of its city level, the enemy's with the stage's.
        RoleInfo wallL = RoleManager.Instance.CityWallL.GetComponent<RoleInfo>();
        RoleInfo wallR = RoleManager.Instance.CityWallR.GetComponent<RoleInfo>();
        Assert.Equal(2500f, wallL.CurHP);
        Assert.Equal(1500f, wallR.CurHP);

        // Food grows at 1.2 per second up to 25.
        LocalPlayer player = LocalPlayer.Instance;
        Assert.Equal(25, player.MaxFood);
        float food0 = player.Food;
        EngineLoop.Run(30);
        Assert.InRange(player.Food - food0, 1.1f, 1.3f);

        // With food for the swordsman (2), a tap on the barracks produces it in front of the wall.
        Assert.True(EngineLoop.RunUntil(() => player.Food >= 2f, 300));
        UICamera.Notify(scene.Find("BattleUI/Barracks/Barrack0").gameObject, "OnClick", null);
        List<Role> friends = RoleManager.Instance.mLineTarget.RightRoleList;
        Assert.True(friends.Count == 2, Errors());
        Fight.Soldier soldier = Assert.IsType<Fight.Soldier>(friends.Find(r => r is Fight.Soldier));
        Assert.InRange(player.Food, 0f, 1f);
        Assert.False(player.GetBattleSoldier(0).IsCDComplete);
        Assert.Equal(-650f, soldier.ThisTransform.localPosition.x, 1);

        // It walks right at 60 a second...
        EngineLoop.Run(15);
        Assert.Equal(WalkState.ClassName(), soldier.GetCurrentName());
        Assert.InRange(soldier.ThisTransform.localPosition.x, -625f, -615f);

        // ...meets the imp coming from the enemy wall, takes its blows and strikes it down; the imp
        // leaves its ghost.
        Transform ghosts = scene.Find("Roles/Ghosts");
        Assert.True(EngineLoop.RunUntil(() => ghosts.childCount > 0, 900), Errors());
        Assert.InRange(soldier.Info.CurHP, 1f, soldier.Info.MaxHP - 1f);

        // It stops in reach of the enemy wall and attacks it: a blow, or a critical one.
        int blow = (int)(soldier.Info.Atk * soldier.Info.AttackSpeed);
        Assert.True(EngineLoop.RunUntil(() => wallR.CurHP < 1500f, 900), Errors());
        Assert.Contains(1500f - wallR.CurHP, new[] { (float)blow, (int)(blow * soldier.Info.CritHurt) });
        Assert.InRange(soldier.ThisTransform.localPosition.x, 640f, 700f);
        Assert.Same(soldier.mTarget.Self, RoleManager.Instance.CityWallR.GetComponent<CityWall>());

        // The wall falls and the battle ends as a win.
        Assert.True(EngineLoop.RunUntil(() => FightData.GetInstance().m_isGameOver, 1800));
        Assert.Equal(0f, wallR.CurHP);
        Assert.True(FightData.GetInstance().m_isLeftWin);
        Assert.Equal(2500f, FightData.GetInstance().CityWallHPL);
        Assert.Equal(ControlState.ClassName(), soldier.GetCurrentName());

        // When the win animation has played, the settlement goes to the server.
        string settle = TestWorld.Sent(_server, "connector.battleHandler.settlement");
        Assert.Contains("\"GUID\":\"guid-7\"", settle);
        Assert.Contains("\"BATTLEID\":" + StageId, settle);
        Assert.Contains("\"ISWIN\":1", settle);
        Assert.Contains("\"CITYHP\":2500", settle);
        TestWorld.NoErrors(_errors);
    }

    [Fact]
    public void StageTowers_TheSwordsmanTakesTheFoodTowerForMoreFood_TheSoldierTowerShootsHimAndFalls()
    {
        StartPlayer();
        EnterStage(4);
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Fight);
        TestWorld.WaitForScene(GameScene.Fight, _errors);
        Transform towers = ManagerHelper.GetSceneManager().SceneRoot.transform.Find("Roles/Towers");
        EngineLoop.Step();
        FoodTower food = towers.GetComponentInChildren<FoodTower>();
        Tower tower = towers.GetComponentInChildren<Tower>();
        Assert.Equal(-200f, food.transform.localPosition.x);
        Assert.Equal(800f, tower.Info.CurHP);

        LocalPlayer player = LocalPlayer.Instance;
        Assert.True(EngineLoop.RunUntil(() => player.Food >= 2f, 300));
        UICamera.Notify(towers.parent.parent.Find("BattleUI/Barracks/Barrack0").gameObject, "OnClick", null);
        Fight.Soldier soldier = (Fight.Soldier)RoleManager.Instance.mLineTarget.RightRoleList.Find(r => r is Fight.Soldier);
        // He captures the food tower: five more food at most.
        Assert.True(EngineLoop.RunUntil(() => food.m_AttackCamp == Camp.Friend, 1800), Errors());
        Assert.Equal(30, player.MaxFood);
        // The soldier tower shoots him as he comes in reach, and falls to his blows.
        Assert.True(EngineLoop.RunUntil(() => tower.Info.CurHP <= 0f, 3600), Errors());
        Assert.True(soldier.Info.CurHP < soldier.Info.MaxHP);
        Assert.False(tower.gameObject.activeSelf);
        TestWorld.NoErrors(_errors);
    }

    [Fact]
    public void TeamSwap_WithTwoTeams_TheButtonSwapsTheBarracksToTeamB_ThenCoolsDown()
    {
        StartPlayer();
        // The spearman (3 food) in team B.
        List<PlayerSoldier> soldiers = PlayerDataManager.GetInstance().GetPlayerSoldiers();
        soldiers.Add(PlayerSoldier.Create(new NetPlayerSoldier
        {
            Id = 2, KeyId = 500201, Star = 1, Level = 1, MaxLv = 5, Evolve = 0, IsTeam = 20,
            WeaponId = -1, ArmorId = -1, OrnamentId = -1, ShoesId = -1
        }));
        PlayerDataManager.GetInstance().SetPlayerSoldiers(soldiers);
        EnterStage(StageId);
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Fight);
        TestWorld.WaitForScene(GameScene.Fight, _errors);
        Transform ui = ManagerHelper.GetSceneManager().SceneRoot.transform.Find("BattleUI");
        EngineLoop.Step();
        GameObject swap = ui.Find("Skill/TeamChange").gameObject;
        Assert.True(swap.activeSelf);
        Assert.Equal("2", ui.Find("Barracks/Barrack0/FoodLabel").GetComponent<UILabel>().text);

        UICamera.Notify(swap, "OnClick", null);
        Assert.False(LocalPlayer.Instance.UseATeam);
        Assert.Equal("3", ui.Find("Barracks/Barrack0/FoodLabel").GetComponent<UILabel>().text);
        Assert.True(ui.Find("Skill/TeamChange/A").gameObject.activeSelf);
        Assert.True(ui.Find("Skill/TeamChangeAnim").gameObject.activeSelf);
        GameObject mask = ui.Find("Skill/TeamChange/Mask").gameObject;
        Assert.True(mask.activeSelf);
        Assert.True(EngineLoop.RunUntil(() => !mask.activeSelf, 900), Errors());
        TestWorld.NoErrors(_errors);
    }
}
