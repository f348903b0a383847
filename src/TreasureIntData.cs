/// <summary>
/// A treasure of the player (or of a visited friend) and its three fragment slots. FrNId is the
/// fragment id in slot N, -1 when the slot is empty; LabelN 1 marks a slot filled since it was
/// last viewed. Num is the star sum of the three fragments divided by 9 (0 while a slot is empty).
/// The other fields are display texts and stars the treasure screen fills in.
/// </summary>
public class TreasureIntData
{
    public int TrId { get; set; }

    public int Fr1Id { get; set; }
    public int Fr2Id { get; set; }
    public int Fr3Id { get; set; }

    public int Label1 { get; set; }
    public int Label2 { get; set; }
    public int Label3 { get; set; }

    public double Num { get; set; }

    public int starOne { get; set; }
    public int starTwo { get; set; }
    public int starThr { get; set; }

    public string chapName { get; set; }
    public string treaName { get; set; }
    public string treaDesc { get; set; }
    public int treaIcon { get; set; }
    public string stageOneInfo { get; set; }
    public string stageTwoInfo { get; set; }
    public string stageThrInfo { get; set; }
}
