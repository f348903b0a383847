using System;

/// <summary>
/// The 360 channel's helper; other channels take their order ids from it. An order id is unique:
/// the time to the second followed by a random part.
/// </summary>
public class SDK_360
{
    public static SDK_360 mInstance = new SDK_360();

    private Random m_Random = new Random();

    public string GenerateStringID()
    {
        return DateTime.Now.ToString("yyyyMMddHHmmss") + m_Random.Next(100000, 1000000).ToString();
    }
}
