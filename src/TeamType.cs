/// <summary>
/// The team mark a soldier carries in the first digit of its IsTeam value.
/// </summary>
public enum TeamType
{
    TEAM_A = 1,
    TEAM_B = 2,
}

/// <summary>
/// The team a battle starts with (PlayerInfo.MainArms): 0 team A, 1 team B.
/// </summary>
public enum TeamIndex
{
    A = 0,
    B = 1,
}
