using UnityEngine;

/// <summary>
/// An item falling in the gold fight. Attributes names what a hit does ("gold", "diamond",
/// "suction", "time") and Param how much; HitSound is played on the hit.
/// </summary>
public class FallingItemDB
{
    public string Attributes { get; set; }
    public double Param { get; set; }
    public AudioClip HitSound { get; set; }
}
