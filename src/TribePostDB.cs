/// <summary>
/// Row of table "tribepost".
/// </summary>
public class TribePostDB
{
}
