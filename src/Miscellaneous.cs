/// <summary>
/// Row of table "miscellaneous": one numeric setting by Id.
/// </summary>
public class Miscellaneous
{
    public int Id { get; set; }
    public int Value { get; set; }
}
