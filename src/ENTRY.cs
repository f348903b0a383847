/// <summary>
/// How the player entered the game (kept by PlayerDataManager.SetEntry/GetEntry).
/// </summary>
public class ENTRY
{
}
