/// <summary>
/// Row of table "guidestep": one step (Id) of a guide (Guide) and the text it shows (Desc, as the
/// other tables' texts are: the language table translates it).
/// </summary>
public class GuideTempDB
{
    public int Id { get; set; }
    public int Guide { get; set; }
    public string Desc { get; set; }
}
