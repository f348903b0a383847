/// <summary>
/// Row of table "tribedonate".
/// </summary>
public class TribeContributeDB
{
    public int Id { get; set; }
}
