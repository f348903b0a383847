/// <summary>
/// Row of table "tribejournal".
/// </summary>
public class TribeLogDB
{
}
