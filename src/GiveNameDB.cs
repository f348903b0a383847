/// <summary>
/// Row of the SQLite table "givename": parts of the random player names (a first and a last part).
/// </summary>
public class GiveNameDB
{
    public int Id { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
}
