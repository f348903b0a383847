/// <summary>
/// One side of a PVP settlement as the settle screen shows it.
/// </summary>
public class NetPvpInfoData
{
    public string PlayerName { get; set; }

    public int HeadId { get; set; }

    public int Level { get; set; }

    public int LevelType { get; set; }

    public int Nationality { get; set; }

    public int Score { get; set; }

    public int Grade { get; set; }
}

/// <summary>
/// Both sides of a PVP settlement.
/// </summary>
public class NetPvpSettle
{
    public NetPvpInfoData my { get; set; }

    public NetPvpInfoData opponent { get; set; }
}
