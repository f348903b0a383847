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
    /// Builds the game's SQLite database from the shipped schema and puts the given rows in it.
    /// </summary>
    private void LoadDatabase(params string[] inserts)
    {
        SQLiteDataManager.GetInstance().LoadConfig();
        TestWorld.InsertSqliteRows(inserts);
    }

    private static string BuffRow(int id, int type, int mount, float interval, int touchNum,
        string att1, int fixed1, int percent1, string att2 = "none", int fixed2 = 0, int percent2 = 0)
    {
        return "INSERT INTO buff (Id, Type, Mount, Interval, TouchNum, EffectId, "
            + "Attributes1, FixedValue1, Percent1, Attributes2, FixedValue2, Percent2, "
            + "Attributes3, Attributes4, Attributes5) VALUES ("
            + id + ", " + type + ", " + mount + ", " + interval.ToString(System.Globalization.CultureInfo.InvariantCulture)
            + ", " + touchNum + ", -1, '" + att1 + "', " + fixed1 + ", " + percent1 + ", '" + att2 + "', " + fixed2 + ", " + percent2
            + ", 'none', 'none', 'none')";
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
        // Mount 4 is outside the head/body/foot points, so the buff shows no effect.
        LoadDatabase(BuffRow(101, 0, 4, 1.0f, 0, "atkspeed", 0, 20, "nomove", 0, 0));
        RecordingRole role;
        BuffSystem buffs = MakeBuffedRole(out role);

        buffs.AddBuff(-1, role, 101);
        buffs.AddBuff(-1, role, 101);

        Assert.Equal(1.2f, role.Info.AttackSpeed, 3);
        Assert.False(role.Info.GetCanMove());

        // 0.9 s in: still on.
        EngineLoop.Run(18, 0.05f);
        Assert.Equal(1.2f, role.Info.AttackSpeed, 3);

        // Past 1 s it runs out, and the next frame takes it off.
        EngineLoop.Run(5, 0.05f);
        Assert.Equal(1f, role.Info.AttackSpeed, 3);
        Assert.True(role.Info.GetCanMove());
    }

    [Fact]
    public void PeriodicBuff_TicksTouchNumTimes_ThroughChangeHP_AndStops()
    {
        LoadDatabase(BuffRow(102, 1, 4, 0.5f, 3, "hp", 10, 0));
        RecordingRole role;
        BuffSystem buffs = MakeBuffedRole(out role);

        buffs.AddBuff(-1, role, 102);
        EngineLoop.Run(60, 0.05f);

        Assert.Equal(3, role.Hits.Count);
        foreach (RecordingRole.Hit hit in role.Hits)
        {
            Assert.Equal(DamageType.Buff, hit.Type);
            Assert.Equal(10, hit.Damage);
        }
    }

    [Fact]
    public void MoveSpeedBuff_AddsAPercentOfTheBaseSpeed_AndRemovingItRestoresTheSpeed()
    {
        LoadDatabase(BuffRow(103, 0, 4, -1f, 0, "movespeed", 0, 25), BuffRow(104, 0, 4, -1f, 0, "maxhp", 500, 0));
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
    }

    // ----------------------------------------------------------------------------------------
    // Actions over the frame loop

    [Fact]
    public void Sequence_MovesThenWaitsThenCalls_OnTheFrameLoop()
    {
        GameObject go = new GameObject("Mover");
        ActionManager actions = go.AddComponent<ActionManager>();
        bool called = false;
        actions.RunAction(Fight.Sequence.Create(
            MoveTo.Create(1f, new Vector3(100f, 0f, 0f)),
            DelayTime.Create(0.5f),
            CallFunc.Create(() => called = true)));

        EngineLoop.Run(5, 0.1f);
        Assert.Equal(50f, go.transform.localPosition.x, 2);

        EngineLoop.Run(5, 0.1f);
        Assert.Equal(100f, go.transform.localPosition.x, 2);
        Assert.False(called);

        EngineLoop.Run(6, 0.1f);
        Assert.True(called);
    }

    [Fact]
    public void BezierTo_EndsOnItsPoint_AndPassesNearItsControlPoints()
    {
        GameObject go = new GameObject("Shell");
        ActionManager actions = go.AddComponent<ActionManager>();
        actions.RunAction(BezierTo.Create(1f, new Vector3(100f, 0f, 0f), new Vector3(0f, 100f, 0f), new Vector3(100f, 100f, 0f)));

        EngineLoop.Run(5, 0.1f);
        // Halfway along a curve pulled up by both control points: x 50, y 75.
        Assert.Equal(50f, go.transform.localPosition.x, 2);
        Assert.Equal(75f, go.transform.localPosition.y, 2);

        EngineLoop.Run(6, 0.1f);
        Assert.Equal(100f, go.transform.localPosition.x, 2);
        Assert.Equal(0f, go.transform.localPosition.y, 2);
    }

    [Fact]
    public void EaseSineIn_StartsSlow_AndArrivesOnTime()
    {
        GameObject go = new GameObject("Wind");
        ActionManager actions = go.AddComponent<ActionManager>();
        actions.RunAction(EaseSineIn.Create(MoveTo.Create(1f, new Vector3(100f, 0f, 0f))));

        EngineLoop.Run(5, 0.1f);
        Assert.InRange(go.transform.localPosition.x, 29f, 30f);

        EngineLoop.Run(5, 0.1f);
        Assert.Equal(100f, go.transform.localPosition.x, 2);
    }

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
/// A whole campaign battle on the frame loop: the stage's entry reply from the game-server stand-in
/// sets the battle up (FightData.Init), the shipped battle scene opens, and a tap on the player's
/// barracks produces a soldier that walks to the enemy wall and knocks it down; the battle then ends
/// with the settlement request. The static tables are this test's own rows; the scene, its prefabs
/// and the unit art are the shipped layouts.
/// </summary>
public class BattleRunTests : IDisposable
{
    private const int StageId = 101;
    private const int SoldierKeyId = 500101;
    // A soldier model whose art (skeleton with its attack events) ships with the game.
    private const string ModelName = "Soldier_Swordman";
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

    // ----------------------------------------------------------------------------------------
    // static data: the shipped sharedconfig bundle with this test's rows, and SQLite rows

    private static string Json(params string[] rows)
    {
        return "[" + string.Join(",", rows) + "]";
    }

    private void InstallBundles()
    {
        // The other shipped bundles as GameManager installs them; sharedconfig with this test's tables.
        string source = Path.Combine(Application.streamingAssetsPath, "bundle");
        string target = Path.Combine(Application.persistentDataPath, "bundle");
        Directory.CreateDirectory(target);
        foreach (string file in Directory.GetFiles(source))
        {
            if (Path.GetFileName(file) != "sharedconfig")
            {
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
            }
        }

        Dictionary<string, string> tables = new Dictionary<string, string>();
        tables["soldier"] = Json(
            Soldier(SoldierKeyId, 3, 2.0),
            Soldier(500201, 4, 2.0),
            Soldier(501101, 5, 2.0));
        tables["soldiermodel"] = Json(
            "{\"Id\":1,\"Type\":1,\"Sort\":2,\"Grade\":1,\"Skl\":\"" + ModelName + "\",\"AtlasName\":\"x\",\"Volume\":0," +
            "\"AtkD\":60,\"AtkS\":1.0,\"WS\":200.0,\"Attack1\":1,\"Attack2\":-1,\"Attack3\":-1,\"SkillId\":-1,\"CopiesId\":0}",
            "{\"Id\":2,\"Type\":1,\"Sort\":2,\"Grade\":1,\"Skl\":\"Monster_Imp\",\"AtlasName\":\"x\",\"Volume\":0," +
            "\"AtkD\":60,\"AtkS\":1.0,\"WS\":20.0,\"Attack1\":1,\"Attack2\":-1,\"Attack3\":-1,\"SkillId\":-1,\"CopiesId\":0}");
        tables["soldierevolve"] = Json("{\"Id\":1,\"SId\":" + SoldierKeyId + ",\"Star\":0,\"AttrAdd\":0.1,\"DevoItems\":\"\",\"DevoNum\":0,\"EvolveLevel\":0,\"EvolveGold\":0}");
        tables["upgrade"] = Json("{\"Id\":7,\"Level\":99,\"Icon\":0,\"SmallIcon\":0}", "{\"Id\":8,\"Level\":99,\"Icon\":0,\"SmallIcon\":0}");
        tables["copies"] = Json("{\"Id\":" + StageId + ",\"CopiesType\":1,\"DupChap\":1,\"DupDiff\":1,\"GdsType\":0,\"UsePower\":6,\"ArmsExp\":0,\"EneBlood\":50,\"ModelId\":1}");
        // Map size 1 reads rows 1-4: the left and right wall points.
        tables["miscellaneous"] = Json("{\"Id\":1,\"Value\":-400}", "{\"Id\":2,\"Value\":-100}", "{\"Id\":3,\"Value\":400}", "{\"Id\":4,\"Value\":-100}");

        TestWorld.InstallSharedConfig(Application.persistentDataPath, tables);
    }

    private static string Soldier(int id, int food, double cd)
    {
        return "{\"Id\":" + id + ",\"BaseId\":" + id + ",\"ModelId\":1,\"Atk\":20,\"HP\":100,\"Crit\":0,\"CritHurt\":1.5,\"Dodge\":0," +
            "\"Prefix\":\"\",\"Name\":\"s\",\"Star\":1,\"MaxLv\":10,\"MaxStar\":5,\"Food\":" + food + ",\"CD\":" + cd.ToString(System.Globalization.CultureInfo.InvariantCulture) +
            ",\"FoodStep\":0,\"ProExp\":0,\"SkillId\":-1,\"Set1\":0,\"Set1Star\":0,\"Set2\":0,\"Set2Star\":0,\"Set3\":0,\"Set3Star\":0,\"Set4\":0,\"Set4Star\":0,\"Family\":\"-1\"}";
    }

    private void InsertSqliteRows()
    {
        string[] inserts =
        {
            "INSERT INTO copiesbg (Id, BgSize, EnemCamp, FightBg) VALUES (1, 1, 1, 'BattleMap_1')",
            // Food: max 10 (type 2), 2 per second (type 1); left wall HP 500 (type 4); cannon CD (type 6).
            "INSERT INTO upgradecost (Id, Level, Type, Attribute) VALUES (1, 1, 1, 2)",
            "INSERT INTO upgradecost (Id, Level, Type, Attribute) VALUES (2, 1, 2, 10)",
            "INSERT INTO upgradecost (Id, Level, Type, Attribute) VALUES (3, 1, 4, 500)",
            "INSERT INTO upgradecost (Id, Level, Type, Attribute) VALUES (4, 1, 6, 0)",
            "INSERT INTO artillery (Id, Level, AtkRange, CD) VALUES (1, 1, 100, 30)",
            // The soldier's melee attack: single target, damage coefficient 1.
            "INSERT INTO attack (Id, AtkType, AtkRange, AtkEff, HitEff, AtkSound, HitSound, CD, HurtCoefficient, BuffId) VALUES (1, 0, 0, -1, -1, -1, -1, 0, 1, -1)",
            // The stage's imp: 5 attack, 10 HP.
            "INSERT INTO monster (Id, ModelId, Atk, HP, Crit, CritHurt, Dodge, IsBoss) VALUES (9001, 2, 5, 10, 0, 1.5, 0, 0)",
        };
        TestWorld.InsertSqliteRows(inserts);
    }

    // ----------------------------------------------------------------------------------------
    // managers and player

    private void CreateManagers()
    {
        TestWorld.AddScreenManagers();
        GameDataManager gameData = ManagerHelper.GetGameDataManager();
        InsertSqliteRows();

        PlayerInfo info = new PlayerInfo();
        info.GUID = "10001";
        info.Id = 10001;
        info.Level = 10;
        info.MainArms = 0;
        info.ATeamList = new List<int> { 1, -1, -1, -1, -1 };
        info.BTeamList = new List<int> { -1, -1, -1, -1, -1 };
        info.UpSpLv = 1;
        info.UpMaxLv = 1;
        info.UpSkLv = 1;
        info.UpCdLv = 1;
        info.UpCityLv = 1;
        gameData.SetPlayerInfo(info);

        NetPlayerSoldier soldier = new NetPlayerSoldier
        {
            Id = 1, KeyId = SoldierKeyId, Star = 1, Level = 1, MaxLv = 10, Evolve = 0, IsTeam = 10,
            WeaponId = -1, ArmorId = -1, OrnamentId = -1, ShoesId = -1
        };
        PlayerDataManager.GetInstance().SetPlayerSoldiers(new List<PlayerSoldier> { PlayerSoldier.Create(soldier) });
    }

    // ----------------------------------------------------------------------------------------

    [Fact]
    public void CampaignBattle_FromItsEntryReply_SoldierFromTheBarracksTakesTheWall_AndTheBattleIsSettled()
    {
        InstallBundles();
        CreateManagers();

        // The stage is chosen and its entry requested; the reply sets the battle up.
        FightDataManager.Instance().Init();
        FightDataManager.Instance().SetBattle(NormalFight.Name);
        Battle battle = FightDataManager.Instance().CurrentBattle;
        battle.LevelID = StageId;
        PlayerDataManager.GetInstance().SetBattleStageID(StageId);
        battle.Reset(StageId);
        Assert.Equal(6, battle.Cost);

        _server.SetReply("connector.battleHandler.entryCopies",
            "{\"code\":200,\"errcode\":-1,\"data\":{\"battleId\":7,\"keyId\":" + StageId + ",\"skillUseNum\":0," +
            "\"power\":{\"type\":0,\"num\":30},\"friendSoldier\":[]," +
            "\"monster\":{\"Monster1\":\"" + ImpWave + "\",\"Monster2\":\"-1\",\"Monster3\":\"-1\"}}}");
        TestWorld.ConnectTo(_server);
        battle.SendRequest();
        Assert.True(TestWorld.RunFramesUntil(() => FightData.GetInstance().LocalPlayer != null));
        FightDataInfo fightInfo = FightData.GetInstance().FightInfo;
        Assert.Equal(StageId, fightInfo.BattleId);
        Assert.Equal(50f, fightInfo.CityWalMaxHp);
        Assert.Equal(-400f, fightInfo.LeftPoint.x);
        Assert.Equal(400f, fightInfo.RightPoint.x);

        // On this reply the campaign map opens the battle scene (InstanceScene.OnNetBattleFightInfo).
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Fight);
        TestWorld.WaitForScene(GameScene.Fight, _errors);
        GameObject barrack = ManagerHelper.GetSceneManager().SceneRoot.transform.Find("BattleUI/Barracks/Barrack0").gameObject;
        EngineLoop.Step();

        // Both walls stand, with the player's wall HP from the city upgrade.
        RoleInfo wallL = RoleManager.Instance.CityWallL.GetComponent<RoleInfo>();
        RoleInfo wallR = RoleManager.Instance.CityWallR.GetComponent<RoleInfo>();
        Assert.Equal(500f, wallL.CurHP);
        Assert.Equal(50f, wallR.CurHP);

        // Food grows at 2 per second.
        LocalPlayer player = LocalPlayer.Instance;
        Assert.Equal(10, player.MaxFood);
        float food0 = player.Food;
        EngineLoop.Run(30);
        Assert.InRange(player.Food - food0, 1.9f, 2.1f);

        // With food for the soldier (3), a click on the barracks produces it.
        Assert.True(EngineLoop.RunUntil(() => player.Food >= 3f, 300));
        UICamera.Notify(barrack, "OnClick", null);
        // The enemy's targets are now the player's wall and the new soldier.
        List<Role> friends = RoleManager.Instance.mLineTarget.RightRoleList;
        Assert.True(friends.Count == 2, Errors());
        Fight.Soldier soldier = Assert.IsType<Fight.Soldier>(friends.Find(r => r is Fight.Soldier));
        Assert.InRange(player.Food, 0f, 1f);
        Assert.False(player.GetBattleSoldier(0).IsCDComplete);
        Assert.Equal(-350f, soldier.ThisTransform.localPosition.x, 1);

        // It walks right...
        EngineLoop.Run(15);
        Assert.Equal(WalkState.ClassName(), soldier.GetCurrentName());
        Assert.InRange(soldier.ThisTransform.localPosition.x, -260f, -240f);

        // ...meets the imp coming from the enemy wall, takes its blow and strikes it down; the imp leaves
        // its ghost.
        Transform ghosts = ManagerHelper.GetSceneManager().SceneRoot.transform.Find("Roles/Ghosts");
        Assert.True(EngineLoop.RunUntil(() => ghosts.childCount > 0, 300), Errors());
        Assert.Equal(95f, soldier.Info.CurHP);

        // It stops in reach of the enemy wall, attacks it and takes 20 HP per hit.
        Assert.True(EngineLoop.RunUntil(() => wallR.CurHP < 50f, 300));
        Assert.Equal(30f, wallR.CurHP);
        Assert.InRange(soldier.ThisTransform.localPosition.x, 340f, 400f);
        Assert.Same(soldier.mTarget.Self, RoleManager.Instance.CityWallR.GetComponent<CityWall>());

        // The wall falls on the third hit and the battle ends as a win.
        Assert.True(EngineLoop.RunUntil(() => FightData.GetInstance().m_isGameOver, 300));
        Assert.Equal(0f, wallR.CurHP);
        Assert.True(FightData.GetInstance().m_isLeftWin);
        Assert.Equal(500f, FightData.GetInstance().CityWallHPL);
        Assert.Equal(ControlState.ClassName(), soldier.GetCurrentName());

        // When the win animation has played, the settlement goes to the server.
        Assert.True(TestWorld.RunFramesUntil(() => _server.Received.Exists(m => m.Route == "connector.battleHandler.settlement")));
        GameServerStandIn.Message settle = _server.Received.Find(m => m.Route == "connector.battleHandler.settlement");
        Assert.Contains("\"GUID\":\"10001\"", settle.Body);
        Assert.Contains("\"BATTLEID\":" + StageId, settle.Body);
        Assert.Contains("\"ISWIN\":1", settle.Body);
        Assert.Contains("\"CITYHP\":500", settle.Body);
        TestWorld.NoErrors(_errors);
    }
}
