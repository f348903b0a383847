/// <summary>
/// Row of table "country".
/// </summary>
public class CountryInfoDB
{
    public int Id { get; set; }
}
