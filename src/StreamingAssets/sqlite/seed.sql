-- Rows of the local SQLite database that the shipped client needs (see schema.sql).

-- Banned words for the name check and the chat filter, and parts for random names.
INSERT INTO checkname (Id, Word) VALUES (1, 'admin');
INSERT INTO checkname (Id, Word) VALUES (2, 'GM');

INSERT INTO givename (Id, FirstName, LastName) VALUES (1, 'Stone', 'Hunter');
INSERT INTO givename (Id, FirstName, LastName) VALUES (2, 'River', 'Rider');

-- Battle backgrounds (the ModelId of copies, activitycopies and tribebosscopies). Map size 2 reads the
-- wall points miscellaneous 5-8, size 3 reads 9-12; size 1 is not used (its ids 1-4 hold the chapter count).
INSERT INTO copiesbg (Id, BgSize, EnemCamp, FightBg) VALUES
    (11, 2, 1, 'BattleMap_1'),
    (12, 2, 2, 'BattleMap_2'),
    (13, 3, 1, 'BattleMap_3');

-- The mode battles: arena maps 300201-300203, endless 300101, ancient battlefield 300401, world boss 5.
INSERT INTO activitycopies (Id, ModelId, GdsType, UsePower) VALUES
    (5, 12, 1, 6),
    (300101, 13, 1, 3),
    (300201, 11, 1, 2),
    (300202, 12, 1, 2),
    (300203, 13, 1, 2),
    (300401, 11, 1, 4);

-- World bosses; SkillId is a propskill id, BottomPicture picks BossBackground<n>; the boss fight brings
-- monster MonsterId, again every Time seconds.
INSERT INTO boss (Id, Name, SkillId, BottomPicture, MonsterId, Time) VALUES
    (1, '巨魔王', 104, 1, 9003, 30.0),
    (2, '冰霜巨人', 101, 2, 9003, 30.0);

-- The endless waves: Num monsters of MonsterId, the next wave Time seconds later, round again after the last.
INSERT INTO endlessmonstergroup (Id, MonsterId, Num, Time) VALUES
    (1, 9001, 2, 10.0),
    (2, 9002, 3, 10.0),
    (3, 9001, 4, 15.0);

-- Boss rewards by rank range (item type 2 diamonds, 3 gold).
INSERT INTO bossreward (Id, MinRank, MaxRank, ItemType1, ItemId1, ItemNum1, ItemType2, ItemId2, ItemNum2) VALUES
    (1, 1, 1, 2, 0, 100, 3, 0, 5000),
    (2, 2, 10, 2, 0, 50, 3, 0, 2000),
    (3, 11, -1, 3, 0, 1000, -1, 0, 0);

-- Monsters of the wave scripts (ModelId: soldiermodel 21-23); 9003 is a boss.
INSERT INTO monster (Id, ModelId, Atk, HP, Crit, CritHurt, Dodge, IsBoss) VALUES
    (9001, 21, 60.0, 500.0, 0.05, 1.5, 0.0, 0),
    (9002, 22, 50.0, 400.0, 0.05, 1.5, 0.05, 0),
    (9003, 23, 150.0, 5000.0, 0.1, 2.0, 0.0, 1);

-- Attacks of the soldier models (Attack1): 101 blade, 102 arrow, 103 club, 104 poison spit, 105 smash (splash).
INSERT INTO attack (Id, AtkType, AtkRange, AtkEff, HitEff, HitNum, AtkSound, ImpactSound, HitSound, CD, HurtCoefficient, FlySpeed, FlyHeight, BuffId, Weights) VALUES
    (101, 0, 0, -1, 1, 1, 101, -1, 201, 1.0, 1.0, 0, 0, -1, 100),
    (102, 1, 0, 1, 2, 1, 102, -1, 202, 1.5, 1.0, 600, 0, -1, 100),
    (103, 0, 0, -1, 1, 1, 103, -1, 203, 1.2, 1.0, 0, 0, -1, 100),
    (104, 1, 0, 2, 2, 1, 102, -1, 202, 2.0, 0.8, 400, 60, 6, 100),
    (105, 0, 80, -1, 3, 1, 103, -1, 203, 2.5, 1.5, 0, 0, 2, 100);

INSERT INTO attackeffect (Id, AnimType, FlyType, AnimName, StartNum, RunningNum, EndNum, Direction, Boom) VALUES
    (1, 1, 0, 'arrow', 0, 0, 0, 1, 'none'),
    (2, 1, 1, 'poison', 0, 0, 0, 1, 'none');

-- Battle sounds (attack AtkSound / HitSound), loaded from Resources MusicAttack/<SoundName>.
INSERT INTO sound (Id, SoundName) VALUES
    (101, 'sword_swing'),
    (102, 'bow_shot'),
    (103, 'club_swing'),
    (201, 'hit_blade'),
    (202, 'hit_arrow'),
    (203, 'hit_blunt');

-- Buffs: 2 knocked back by the wall cannon, 3 frozen, 4 caught by the tornado, 5 invincible, 6 poison (3 ticks of -20 HP).
-- Mount -1: no effect prefab is shown.
INSERT INTO buff (Id, Type, Mount, Interval, TouchNum, EffectId, Attributes1, FixedValue1, Percent1, Attributes2, FixedValue2, Percent2, Attributes3, FixedValue3, Percent3, Attributes4, FixedValue4, Percent4, Attributes5, FixedValue5, Percent5) VALUES
    (2, 0, -1, 0.5, 0, 0, 'nomove', 0, 0, 'noatk', 0, 0, 'none', 0, 0, 'none', 0, 0, 'none', 0, 0),
    (3, 0, -1, 3.0, 0, 0, 'nomove', 0, 0, 'noatk', 0, 0, 'none', 0, 0, 'none', 0, 0, 'none', 0, 0),
    (4, 0, -1, 3.0, 0, 0, 'noatk', 0, 0, 'none', 0, 0, 'none', 0, 0, 'none', 0, 0, 'none', 0, 0),
    (5, 0, -1, 5.0, 0, 0, 'nodamage', 0, 0, 'none', 0, 0, 'none', 0, 0, 'none', 0, 0, 'none', 0, 0),
    (6, 1, -1, 1.0, 3, 0, 'hp', -20, 0, 'none', 0, 0, 'none', 0, 0, 'none', 0, 0, 'none', 0, 0);

-- Barracks buff of prop skill 3: soldiers come out at half the cooldown for 10 s.
INSERT INTO producebuff (Id, Attributes, FixedValue, Percent, DurTime, EffectId) VALUES
    (1, 'LimitCD', 0, -50, 10.0, 0);

-- What each technology option (Type, UpgradeOptionType 1-8) gives at levels 0-2, and the gold each level takes.
INSERT INTO upgradecost (Id, Level, Type, Attribute, Cost) VALUES
    (101, 0, 1, 1.0, 0), (102, 1, 1, 1.2, 500), (103, 2, 1, 1.4, 2000),
    (104, 0, 2, 20.0, 0), (105, 1, 2, 25.0, 500), (106, 2, 2, 30.0, 2000),
    (107, 0, 3, 200.0, 0), (108, 1, 3, 300.0, 500), (109, 2, 3, 400.0, 2000),
    (110, 0, 4, 2000.0, 0), (111, 1, 4, 2500.0, 500), (112, 2, 4, 3000.0, 2000),
    (113, 0, 5, 0.0, 0), (114, 1, 5, 5.0, 500), (115, 2, 5, 10.0, 2000),
    (116, 0, 6, 0.0, 0), (117, 1, 6, 0.05, 500), (118, 2, 6, 0.1, 2000),
    (119, 0, 7, 0.0, 0), (120, 1, 7, 10.0, 500), (121, 2, 7, 20.0, 2000),
    (122, 0, 8, 0.0, 0), (123, 1, 8, 50.0, 500), (124, 2, 8, 100.0, 2000);

-- The wall cannon by technology level (UpSkLv).
INSERT INTO artillery (Id, Level, AtkRange, CD) VALUES
    (11, 0, 120, 30.0),
    (12, 1, 120, 28.0),
    (13, 2, 140, 26.0);

-- Middle towers: model 1 a food tower (Type 0, captured for Food more food), 2 a soldier tower shooting the player's
-- units; Skl names the unit layout. Stage 4 (2-1) has one of each.
INSERT INTO towermodel (Id, Type, Sort, Skl, AtkD, AtkS) VALUES
    (1, 0, 1, 'TowerFriend', 0, 0),
    (2, 1, 1, 'TowerEnemy', 250, 2.0);
INSERT INTO towerbase (Id, CopiesId, ModelId, HP, Atk, Food, PosX, PosY) VALUES
    (1, 4, 1, 300, 0, 5, -200, -100),
    (2, 4, 2, 800, 20, 0, 300, -100);

-- Soldier experience per star (Grade) and level: star 1 up to level 25, star 2 up to level 30 (MaxLv 5 / 10
-- plus five levels per breakthrough).
INSERT INTO soldierupgrade (Id, Grade, Lv, Exp, TotalExp) VALUES
    (1001, 1, 1, 50, 0), (1002, 1, 2, 100, 50), (1003, 1, 3, 150, 150), (1004, 1, 4, 200, 300), (1005, 1, 5, 250, 500),
    (1006, 1, 6, 300, 750), (1007, 1, 7, 350, 1050), (1008, 1, 8, 400, 1400), (1009, 1, 9, 450, 1800), (1010, 1, 10, 500, 2250),
    (1011, 1, 11, 550, 2750), (1012, 1, 12, 600, 3300), (1013, 1, 13, 650, 3900), (1014, 1, 14, 700, 4550), (1015, 1, 15, 750, 5250),
    (1016, 1, 16, 800, 6000), (1017, 1, 17, 850, 6800), (1018, 1, 18, 900, 7650), (1019, 1, 19, 950, 8550), (1020, 1, 20, 1000, 9500),
    (1021, 1, 21, 1050, 10500), (1022, 1, 22, 1100, 11550), (1023, 1, 23, 1150, 12650), (1024, 1, 24, 1200, 13800), (1025, 1, 25, 1250, 15000),
    (1026, 2, 1, 100, 0), (1027, 2, 2, 200, 100), (1028, 2, 3, 300, 300), (1029, 2, 4, 400, 600), (1030, 2, 5, 500, 1000),
    (1031, 2, 6, 600, 1500), (1032, 2, 7, 700, 2100), (1033, 2, 8, 800, 2800), (1034, 2, 9, 900, 3600), (1035, 2, 10, 1000, 4500),
    (1036, 2, 11, 1100, 5500), (1037, 2, 12, 1200, 6600), (1038, 2, 13, 1300, 7800), (1039, 2, 14, 1400, 9100), (1040, 2, 15, 1500, 10500),
    (1041, 2, 16, 1600, 12000), (1042, 2, 17, 1700, 13600), (1043, 2, 18, 1800, 15300), (1044, 2, 19, 1900, 17100), (1045, 2, 20, 2000, 19000),
    (1046, 2, 21, 2100, 21000), (1047, 2, 22, 2200, 23100), (1048, 2, 23, 2300, 25300), (1049, 2, 24, 2400, 27600), (1050, 2, 25, 2500, 30000),
    (1051, 2, 26, 2600, 32500), (1052, 2, 27, 2700, 35100), (1053, 2, 28, 2800, 37800), (1054, 2, 29, 2900, 40600), (1055, 2, 30, 3000, 43500);

-- Activities and their tasks (reward slots: item type, id, count; type -1 is an empty slot).
INSERT INTO activityevent (Id, MGroup, ShowId, Icon, WordIcon) VALUES
    (1, 1, 1, 'Activity_Icon1', 'Activity_Word1'),
    (2, 2, 2, 'Activity_Icon2', 'Activity_Word2');

INSERT INTO activitytask (Id, MGroup, ItemT1, ItemId1, ItemNum1, ItemT2, ItemId2, ItemNum2) VALUES
    (101, 1, 3, 0, 1000, -1, 0, 0),
    (102, 1, 2, 0, 50, 3, 0, 2000),
    (201, 2, 6, 1, 2, -1, 0, 0),
    (202, 2, 7, 2001, 3, 2, 0, 20);

-- Rewards for inviting friends: Num friends needed, item type (2 diamonds, 3 gold, 5 soldier), id, count, icon.
INSERT INTO friendapplyreward (Id, Num, ItemType, ItemId, ItemNum, Icon) VALUES
    (1, 3, 2, 0, 50, 2),
    (2, 5, 3, 0, 5000, 1),
    (3, 10, 5, 500201, 1, 0);
