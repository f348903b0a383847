using System.Collections.Generic;

/// <summary>
/// One chapter of the special (expedition) stages and the stages of it the player has opened.
/// </summary>
public class SpecialInfoData
{
    public int chapter { get; set; }
    public List<SpecialCopiesData> entry { get; set; }

    /// <summary>
    /// Called after the stage copiesId was won: opens the stage after it, unless it is open
    /// already. The caller checks that the next stage belongs to the same chapter.
    /// </summary>
    public void CalculateProgress(int copiesId)
    {
        if (entry == null)
        {
            entry = new List<SpecialCopiesData>();
        }

        int nextId = copiesId + 1;
        for (int i = 0; i < entry.Count; i++)
        {
            if (entry[i].copiesId == nextId)
            {
                return;
            }
        }

        SpecialCopiesData data = new SpecialCopiesData();
        data.copiesId = nextId;
        entry.Add(data);
    }
}
