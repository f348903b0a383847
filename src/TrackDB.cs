/// <summary>
/// Row of the SQLite table "track": a battle (Id) played as a track battle.
/// </summary>
public class TrackDB
{
    public int Id { get; set; }
}
