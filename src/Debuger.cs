/// <summary>
/// The global log type that Fight/Pause.cs names in a using alias; nothing is called on it.
/// </summary>
public static class Debuger
{
}
