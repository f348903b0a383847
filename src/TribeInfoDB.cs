/// <summary>
/// Row of table "tribeinfo".
/// </summary>
public class TribeInfoDB
{
}
