/*
 * Fight messages. One places a soldier on a track line and carries the player's food, the created
 * entity and the next soldier. The other tags a player with an expression id.
 */
using UnityEngine;

public class NetPutDownSoldier
{
    public int PlayerId { get; set; }

    public float PlayerFood { get; set; }

    public int TrackLine { get; set; }

    public int SoldierId { get; set; }

    public TrackPVPEntity Entity { get; set; }

    public TrackPVPSoldierData NextSoldier { get; set; }
}

public class NetPutExpression
{
    public int PlayerId { get; set; }

    public int ExpressId { get; set; }
}
