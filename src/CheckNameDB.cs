/// <summary>
/// Row of the SQLite table "checkname": one banned word. A name holding it is refused, and
/// ShieldWords hides it in chat text.
/// </summary>
public class CheckNameDB
{
    public int Id { get; set; }
    public string Word { get; set; }
}
