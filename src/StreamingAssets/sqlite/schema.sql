-- Schema of the local SQLite database read by SQLiteDataManager (src/SQLiteDataManagerCore.cs).
-- One table per row class that SQLiteDataManager returns; the column names are the members of
-- that class. SQLiteDataManager.LoadConfig builds persistentDataPath/gamedata.db from this file
-- and seed.sql. The tables that DBDataManager loads from the sharedconfig bundle are not here.

-- MonsterBase (SoldierBaseDB stats + IsBoss)
CREATE TABLE monster (
    Id INTEGER PRIMARY KEY,
    ModelId INTEGER NOT NULL DEFAULT 0,
    Atk REAL NOT NULL DEFAULT 0,
    HP REAL NOT NULL DEFAULT 0,
    Crit REAL NOT NULL DEFAULT 0,
    CritHurt REAL NOT NULL DEFAULT 0,
    Dodge REAL NOT NULL DEFAULT 0,
    IsBoss INTEGER NOT NULL DEFAULT 0
);

-- UpgradeCost: what upgrade option Type (UpgradeOptionType) gives at Level, and the gold (Cost) that Level takes
CREATE TABLE upgradecost (
    Id INTEGER PRIMARY KEY,
    Level INTEGER NOT NULL,
    Type INTEGER NOT NULL,
    Attribute REAL NOT NULL DEFAULT 0,
    Cost INTEGER NOT NULL DEFAULT 0
);

-- SoldierUpgrade: exp of a soldier level (Lv) at a star (Grade)
CREATE TABLE soldierupgrade (
    Id INTEGER PRIMARY KEY,
    Grade INTEGER NOT NULL,
    Lv INTEGER NOT NULL,
    Exp INTEGER NOT NULL DEFAULT 0,
    TotalExp INTEGER NOT NULL DEFAULT 0
);

-- AttackData
CREATE TABLE attack (
    Id INTEGER PRIMARY KEY,
    AtkType INTEGER NOT NULL DEFAULT 0,
    AtkRange INTEGER NOT NULL DEFAULT 0,
    AtkEff INTEGER NOT NULL DEFAULT 0,
    HitEff INTEGER NOT NULL DEFAULT 0,
    HitNum INTEGER NOT NULL DEFAULT 0,
    AtkSound INTEGER NOT NULL DEFAULT 0,
    ImpactSound INTEGER NOT NULL DEFAULT 0,
    HitSound INTEGER NOT NULL DEFAULT 0,
    CD REAL NOT NULL DEFAULT 0,
    HurtCoefficient REAL NOT NULL DEFAULT 0,
    FlySpeed INTEGER NOT NULL DEFAULT 0,
    FlyHeight INTEGER NOT NULL DEFAULT 0,
    BuffId INTEGER NOT NULL DEFAULT 0,
    Weights INTEGER NOT NULL DEFAULT 0
);

-- AttackEffect
CREATE TABLE attackeffect (
    Id INTEGER PRIMARY KEY,
    AnimType INTEGER NOT NULL DEFAULT 0,
    FlyType INTEGER NOT NULL DEFAULT 0,
    AnimName TEXT NOT NULL DEFAULT 'none',
    StartNum INTEGER NOT NULL DEFAULT 0,
    RunningNum INTEGER NOT NULL DEFAULT 0,
    EndNum INTEGER NOT NULL DEFAULT 0,
    Direction INTEGER NOT NULL DEFAULT 0,
    Boom TEXT
);

-- BuffData
CREATE TABLE buff (
    Id INTEGER PRIMARY KEY,
    Type INTEGER NOT NULL DEFAULT 0,
    Mount INTEGER NOT NULL DEFAULT 0,
    Interval REAL NOT NULL DEFAULT 0,
    TouchNum INTEGER NOT NULL DEFAULT 0,
    EffectId INTEGER NOT NULL DEFAULT 0,
    Attributes1 TEXT, FixedValue1 INTEGER NOT NULL DEFAULT 0, Percent1 INTEGER NOT NULL DEFAULT 0,
    Attributes2 TEXT, FixedValue2 INTEGER NOT NULL DEFAULT 0, Percent2 INTEGER NOT NULL DEFAULT 0,
    Attributes3 TEXT, FixedValue3 INTEGER NOT NULL DEFAULT 0, Percent3 INTEGER NOT NULL DEFAULT 0,
    Attributes4 TEXT, FixedValue4 INTEGER NOT NULL DEFAULT 0, Percent4 INTEGER NOT NULL DEFAULT 0,
    Attributes5 TEXT, FixedValue5 INTEGER NOT NULL DEFAULT 0, Percent5 INTEGER NOT NULL DEFAULT 0
);

-- BuffEffectData
CREATE TABLE buffeffect (
    Id INTEGER PRIMARY KEY,
    AnimName TEXT,
    Scaling1 REAL NOT NULL DEFAULT 1,
    Scaling2 REAL NOT NULL DEFAULT 1,
    Scaling3 REAL NOT NULL DEFAULT 1,
    Scaling4 REAL NOT NULL DEFAULT 1,
    Scaling5 REAL NOT NULL DEFAULT 1,
    Scaling6 REAL NOT NULL DEFAULT 1
);

-- ProduceBuffDB
CREATE TABLE producebuff (
    Id INTEGER PRIMARY KEY,
    Attributes TEXT,
    FixedValue INTEGER NOT NULL DEFAULT 0,
    Percent INTEGER NOT NULL DEFAULT 0,
    DurTime REAL NOT NULL DEFAULT -1,
    EffectId INTEGER NOT NULL DEFAULT 0
);

-- Artillery: the city-wall gun by Level
CREATE TABLE artillery (
    Id INTEGER PRIMARY KEY,
    Level INTEGER NOT NULL,
    AtkRange INTEGER NOT NULL DEFAULT 0,
    CD REAL NOT NULL DEFAULT 0
);

-- BossMonsterBase (GetBossData, GetBossDBData)
CREATE TABLE boss (
    Id INTEGER PRIMARY KEY,
    Name TEXT,
    SkillId INTEGER NOT NULL DEFAULT 0,
    BottomPicture INTEGER NOT NULL DEFAULT 0,
    MonsterId INTEGER NOT NULL DEFAULT 0,
    Time REAL NOT NULL DEFAULT 0
);

-- EndLessMonsterGroup: the endless waves in Id order (Num monsters of MonsterId, the next Time s later)
CREATE TABLE endlessmonstergroup (
    Id INTEGER PRIMARY KEY,
    MonsterId INTEGER NOT NULL,
    Num INTEGER NOT NULL DEFAULT 1,
    Time REAL NOT NULL DEFAULT 0
);

-- BossReward: the boss rewards of a rank range (MinRank-MaxRank), four slots (ItemType -1: empty)
CREATE TABLE bossreward (
    Id INTEGER PRIMARY KEY,
    MinRank INTEGER NOT NULL,
    MaxRank INTEGER NOT NULL,
    ItemType1 INTEGER NOT NULL DEFAULT -1, ItemId1 INTEGER NOT NULL DEFAULT 0, ItemNum1 INTEGER NOT NULL DEFAULT 0,
    ItemType2 INTEGER NOT NULL DEFAULT -1, ItemId2 INTEGER NOT NULL DEFAULT 0, ItemNum2 INTEGER NOT NULL DEFAULT 0,
    ItemType3 INTEGER NOT NULL DEFAULT -1, ItemId3 INTEGER NOT NULL DEFAULT 0, ItemNum3 INTEGER NOT NULL DEFAULT 0,
    ItemType4 INTEGER NOT NULL DEFAULT -1, ItemId4 INTEGER NOT NULL DEFAULT 0, ItemNum4 INTEGER NOT NULL DEFAULT 0
);

-- SoundBase
CREATE TABLE sound (
    Id INTEGER PRIMARY KEY,
    SoundName TEXT NOT NULL
);

-- ActivityCopiesDB
CREATE TABLE activitycopies (
    Id INTEGER PRIMARY KEY,
    ModelId INTEGER NOT NULL DEFAULT 0,
    GdsType INTEGER NOT NULL DEFAULT 0,
    UsePower INTEGER NOT NULL DEFAULT 0
);

-- CopiesBGDB: battle background named by the ModelId of CopiesDB, ActivityCopiesDB, TribeBossCopies
CREATE TABLE copiesbg (
    Id INTEGER PRIMARY KEY,
    BgSize INTEGER NOT NULL DEFAULT 1,
    EnemCamp INTEGER NOT NULL DEFAULT 1,
    FightBg TEXT
);

-- TaskDB: activity tasks by mission group
CREATE TABLE activitytask (
    Id INTEGER PRIMARY KEY,
    MGroup INTEGER NOT NULL,
    ItemT1 INTEGER NOT NULL DEFAULT -1, ItemId1 INTEGER NOT NULL DEFAULT 0, ItemNum1 INTEGER NOT NULL DEFAULT 0,
    ItemT2 INTEGER NOT NULL DEFAULT -1, ItemId2 INTEGER NOT NULL DEFAULT 0, ItemNum2 INTEGER NOT NULL DEFAULT 0,
    ItemT3 INTEGER NOT NULL DEFAULT -1, ItemId3 INTEGER NOT NULL DEFAULT 0, ItemNum3 INTEGER NOT NULL DEFAULT 0,
    ItemT4 INTEGER NOT NULL DEFAULT -1, ItemId4 INTEGER NOT NULL DEFAULT 0, ItemNum4 INTEGER NOT NULL DEFAULT 0
);

-- ActivityEventData: the activity events (GetETypeList)
CREATE TABLE activityevent (
    Id INTEGER PRIMARY KEY,
    MGroup INTEGER NOT NULL,
    ShowId INTEGER NOT NULL DEFAULT 0,
    Icon TEXT,
    WordIcon TEXT
);

-- TowerBase: middle towers of a battle (CopiesId)
CREATE TABLE towerbase (
    Id INTEGER PRIMARY KEY,
    CopiesId INTEGER NOT NULL,
    ModelId INTEGER NOT NULL,
    HP REAL NOT NULL DEFAULT 0,
    Atk REAL NOT NULL DEFAULT 0,
    Food INTEGER NOT NULL DEFAULT 0,
    PosX REAL NOT NULL DEFAULT 0,
    PosY REAL NOT NULL DEFAULT 0
);

-- TowerModel
CREATE TABLE towermodel (
    Id INTEGER PRIMARY KEY,
    Type INTEGER NOT NULL DEFAULT 0,
    Sort INTEGER NOT NULL DEFAULT 0,
    Skl TEXT,
    AtkD REAL NOT NULL DEFAULT 0,
    AtkS REAL NOT NULL DEFAULT 0
);

-- TrackDB: battles played as track battles
CREATE TABLE track (
    Id INTEGER PRIMARY KEY
);

-- FriendApplyRewardDB
CREATE TABLE friendapplyreward (
    Id INTEGER PRIMARY KEY,
    Num INTEGER NOT NULL DEFAULT 0,
    ItemType INTEGER NOT NULL DEFAULT 0,
    ItemId INTEGER NOT NULL DEFAULT 0,
    ItemNum INTEGER NOT NULL DEFAULT 0,
    Icon INTEGER NOT NULL DEFAULT 0
);

-- CheckNameDB: banned words (GetCheckNameResult, ShieldWords)
CREATE TABLE checkname (
    Id INTEGER PRIMARY KEY,
    Word TEXT NOT NULL
);

-- GiveNameDB: parts of random names (GetGiveNameResult)
CREATE TABLE givename (
    Id INTEGER PRIMARY KEY,
    FirstName TEXT NOT NULL DEFAULT '',
    LastName TEXT NOT NULL DEFAULT ''
);
