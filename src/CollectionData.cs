using System.Collections.Generic;

/// <summary>
/// Reply of the collection album (own or a friend's): the soldiers and the groups rewarded.
/// </summary>
public class CollectionData
{
    public List<CollectionSoldierData> soldierData { get; set; }

    public List<CollectionGroupData> groupData { get; set; }
}

/// <summary>
/// Album state of one soldier group; IsGetReward once its group reward is taken.
/// </summary>
public class CollectSoldierGroupData
{
    public bool IsGetReward { get; set; }
}

/// <summary>
/// Reply of connector.soldierHandler.getGroupReward: the group and the diamonds given.
/// </summary>
public class GroupAwardResult
{
    public int GroupId { get; set; }

    public int Reward { get; set; }
}

/// <summary>
/// Reply of connector.soldierHandler.getMaxLevelReward: the soldier and the diamonds given.
/// </summary>
public class SoldierAwardResult
{
    public int Id { get; set; }

    public int Reward { get; set; }
}
