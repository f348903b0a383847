using System.Collections.Generic;

/// <summary>
/// One battle mode (registered in FightDataManager by its Name). It knows the mode's name, the
/// scene to return to, the stamina cost (type and amount) of entering, and the mode's requests:
/// entering the fight, settling it and showing the mode's data again. The base mode sends
/// nothing; each mode overrides the requests it has.
/// </summary>
public class Battle
{
    public string InstanceName = string.Empty;
    public string LastScene = string.Empty;
    public int Cost = 0;
    public int CostType = 0;
    /// <summary>
    /// Stage to fight, the prop skills taken along, the chosen support player and the friend to
    /// fight (-1 when none); set by the screens before SendRequest.
    /// </summary>
    public int LevelID = -1;
    public List<int> PropSkills = new List<int>();
    public int SupportPlayerID = -1;
    public int FriendId = -1;

    public virtual bool Init()
    {
        InstanceName = string.Empty;
        LastScene = string.Empty;
        Cost = 0;
        CostType = 0;
        LevelID = -1;
        PropSkills = new List<int>();
        SupportPlayerID = -1;
        FriendId = -1;
        return true;
    }

    /// <summary>
    /// Prepares the mode for battle battleID (reads its cost).
    /// </summary>
    public virtual void Reset(int battleID)
    {
    }

    public virtual void SendRequest()
    {
    }

    public virtual void SendSettleRequest(int battleId, int otherPlayerId, bool isWin, List<int> useSkillList, List<int> guideList)
    {
    }

    public virtual void SendShowDataRequest()
    {
    }
}
