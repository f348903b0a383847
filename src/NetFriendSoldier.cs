/// <summary>
/// A soldier of another player (friend, helper, room team). IsTeam holds the team in its first
/// digit.
/// </summary>
public class NetFriendSoldier
{
    public int Id { get; set; }

    public int KeyId { get; set; }

    public int Level { get; set; }

    public int MaxLv { get; set; }

    public int Star { get; set; }

    public int IsTeam { get; set; }
}

/// <summary>
/// A soldier of a PVP opponent.
/// </summary>
public class NetOtherSoldier
{
    public int Id { get; set; }

    public int KeyId { get; set; }

    public int Level { get; set; }

    public int MaxLv { get; set; }

    public int Evolve { get; set; }
}
