/// <summary>
/// Data part of a reply that carries nothing but its result codes.
/// </summary>
public class CommonResultData
{
}
