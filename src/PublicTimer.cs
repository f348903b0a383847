using UnityEngine;

/// <summary>
/// The shared server clock: once a second of real time it calls serverTimer with the seconds passed
/// (the stamina timers count on it). ResetServerTime sets the server time it counts from (at login).
/// </summary>
public class PublicTimer : MonoBehaviour
{
    public delegate void ServerTimerDelegate(float delay);

    public ServerTimerDelegate serverTimer;

    private long m_ServerTime;
    private float m_Elapsed;

    public static PublicTimer GetPublicTimer()
    {
        return PublicGameObject.publicGameObj.GetComponent<PublicTimer>();
    }

    public static void ResetServerTime(long serverTime)
    {
        PublicTimer timer = GetPublicTimer();
        timer.m_ServerTime = serverTime;
        timer.m_Elapsed = 0;
    }

    void Update()
    {
        m_Elapsed += Time.unscaledDeltaTime;
        if (m_Elapsed < 1f)
        {
            return;
        }
        float delay = m_Elapsed;
        m_ServerTime += (long)delay;
        m_Elapsed -= (long)delay;
        if (serverTimer != null)
        {
            serverTimer((long)delay);
        }
    }
}
