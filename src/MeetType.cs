/// <summary>
/// Whether a soldier meets a battle's conditions; the result is kept in PlayerSoldier.deathTag.
/// </summary>
public class MeetType
{
    public static class MeetResult
    {
        public const int notMeet = 0;
        public const int isMeet = 1;
    }
}
