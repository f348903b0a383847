/// <summary>
/// Where a battle's support comes from: a friend of the player or a hired mercenary.
/// </summary>
public enum SupportType
{
    Friend,
    Mercenary,
}
