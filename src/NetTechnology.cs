/// <summary>
/// Eight int level fields sent over the network. Nothing here checks or combines them.
/// </summary>
public class NetTechnology
{
    public int UpSpLv { get; set; }

    public int UpMaxLv { get; set; }

    public int UpSkLv { get; set; }

    public int UpCityLv { get; set; }

    public int UpPlLv { get; set; }

    public int UpCdLv { get; set; }

    public int UpAtkLv { get; set; }

    public int UpPoLv { get; set; }
}
