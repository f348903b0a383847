/*
 * Data shapes for a track PvP battle. A battle lists its players, and each player has a tower and
 * a list of soldiers. Further shapes describe entities on the field, their state changes and the
 * damage they deal. All of them are plain properties except TrackPVPPlayerData.Name, which chooses
 * by Id between a language lookup and the stored text.
 */
using UnityEngine;
using System.Collections.Generic;

public class TrackPVPBattleData
{
    public int BattleId { get; set; }

    public List<TrackPVPPlayerData> Players { get; set; }
}

public class TrackPVPPlayerData
{
    /// <summary>
    /// Holds either a language key or a literal name, depending on Id.
    /// </summary>
    private string _Name = null;

    public int Id { get; set; }
    public int HeadId { get; set; }
    public string Name
    {
        get {
            // Id 42 returns GetLanguage of the stored key. Id 10001 returns the stored text
            // unchanged.
            if (Id < 10000)
            {
                return ManagerHelper.GetDBDataManager().GetLanguage(_Name);
            }
            else
            {
                return _Name; 
            }
        }

        set { _Name = value; }
    }

    public int Level { get; set; }

    public int LevelType { get; set; }
    public int Country { get; set; }
    public int Score { get; set; }
    public int Grade { get; set; }
    public int Rank { get; set; }

    /// <summary>
    /// Food is an int here, while NetPutDownSoldier carries the player's food as a float.
    /// </summary>
    public int Food { get; set; }
    public int MaxFood { get; set; }
    public int FoodSpeed { get; set; }

    public TrackPVPTower Tower { get; set; }

    public List<TrackPVPSoldierData> Soldiers { get; set; }
}

//塔
public class TrackPVPTower
{
    public int Id { get; set; }
    public int X { get; set; }
    public int Y { get; set; }
    public int Camp { get; set; }
    public int MaxHP { get; set; }
}

//小兵
public class TrackPVPSoldierData
{
    public int Id { get; set; }
    public int KeyId { get; set; }
    public int Level { get; set; }
    public int Evolve { get; set; }
    public int FoodCost { get; set; }
}

//战业中的实体
public class TrackPVPEntity
{
    public int Id { get; set; }
    public int KeyId { get; set; }
    public int X { get; set; }
    public int Camp { get; set; }

    /// <summary>
    /// Current and maximum HP are sent together. TrackPVPEntityDamage also reports CurHP after a
    /// hit.
    /// </summary>
    public int CurHP { get; set; }
    public int MaxHP { get; set; }
    public int Atk { get; set; }

    /// <summary>
    /// Attack speed, crit, crit damage and dodge are doubles, while the other stats are ints.
    /// </summary>
    public double AtkSpeed { get; set; }

    public int MoveSpeed { get; set; }

    public double Crit { get; set; }

    public double CritHurt { get; set; }

    public double Dodge { get; set; }

    public int AtkDis { get; set; }
}

//战业中的实体状态
public class TrackPVPEntityState
{
    public int Id { get; set; }
    public int TrackLine { get; set; }
    public int Camp { get; set; }

    /// <summary>
    /// State is sent as a string, not as a numeric code.
    /// </summary>
    public string State { get; set; }

    public int PosX { get; set; }
    public int TargetId { get; set; }
}

//造成伤害
public class TrackPVPEntityDamage
{
    public int Id { get; set; }
    public int TrackLine { get; set; }
    public int Camp { get; set; }
    public int PosX { get; set; }

    public int DamageType { get; set; }
    /// <summary>
    /// Damage is the amount dealt and CurHP is the target's HP afterwards. AttackId is a separate
    /// id from Id.
    /// </summary>
    public int Damage { get; set; }
    public int CurHP { get; set; }
    public int AttackId { get; set; }
}
