/// <summary>
/// What a message carries between the facade, its commands and the views: a name, an optional body
/// and an optional type tag (see Message).
/// </summary>
public interface IMessage
{
    string Name { get; }

    object Body { get; set; }

    string Type { get; set; }
}
