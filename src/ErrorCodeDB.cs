/// <summary>
/// Row of table "errorcode", found by its Code; Desc is the language key of its text.
/// </summary>
public class ErrorCodeDB
{
    public int Code { get; set; }
    public string Desc { get; set; }
}
