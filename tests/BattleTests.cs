// The lane battle (src/Fight) run on the engine stand-in: the damage rules of AttackHelper, the buff
// rules of BuffSystem (buff rows in the game's SQLite database), the cocos2d-style actions, and units
// that walk, pick a target and attack through their state machines.
using System;
using System.Collections.Generic;
using System.IO;
using Fight;
using Microsoft.Data.Sqlite;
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
        _dataPath = Path.Combine(Path.GetTempPath(), "BattleTests-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", _dataPath);
        EngineLoop.Reset();
        Fight.FightData.m_fightData = null;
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
        string dbPath = Path.Combine(Application.persistentDataPath, SQLiteDataManager.DatabaseName);
        SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder { DataSource = dbPath, Pooling = false };
        using (SqliteConnection connection = new SqliteConnection(builder.ToString()))
        {
            connection.Open();
            foreach (string sql in inserts)
            {
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
            }
        }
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
        RecordingRole food = MakeRole<RecordingRole>("Food", Camp.Neutral, 0f);
        foreach (RecordingRole r in new[] { enemyNear, enemyFar, friendFront, friendBack })
        {
            line.AddObject(r.Info.RoleCamp, r);
        }
        line.AddObject(Camp.Neutral, food);

        Assert.Same(enemyNear, line.GetNewTarget(Camp.Friend));
        Assert.Same(friendFront, line.GetNewTarget(Camp.Enemy));
        Assert.Contains(food, line.LeftRoleList);
        Assert.Contains(food, line.RightRoleList);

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
