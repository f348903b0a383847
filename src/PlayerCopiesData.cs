using System.Collections.Generic;

/// <summary>
/// The player's stage progress: opened chapters, special chapters and the stars of normal stages.
/// </summary>
public class PlayerCopiesData
{
    public List<int> chapter { get; set; }
    public List<SpecialInfoData> specialInfo { get; set; }
    public List<NormalCopiesData> star { get; set; }
}
