/// <summary>
/// Row of the SQLite table "sound": the clip name under Resources/MusicAttack.
/// </summary>
public class SoundBase
{
    public int Id { get; set; }
    public string SoundName { get; set; }
}
