/// <summary>
/// Plain row describing one language option, with its icon and id.
/// </summary>
public class LanguageTypeDB
{
    public string Icon { get; set; }

    public int Id { get; set; }

    public string LangType { get; set; }

    public string Language { get; set; }
}
