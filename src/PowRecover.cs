/// <summary>
/// Stamina regeneration: one point per recoverInterval seconds of the shared server clock while the
/// player's stamina is below its limit (counting restarts from zero at the limit).
/// </summary>
public class PowRecover
{
    private const float recoverInterval = 300f;

    private static PowRecover s_Instance;

    private float time = 0;

    public static PowRecover Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new PowRecover();
            }
            return s_Instance;
        }
    }

    /// <summary>
    /// Starts counting from now (after a relogin too, which clears the clock's listeners).
    /// </summary>
    public void StartPowRecoverTimer()
    {
        time = 0;
        PublicTimer timer = PublicTimer.GetPublicTimer();
        timer.serverTimer -= ServerTimer;
        timer.serverTimer += ServerTimer;
    }

    private void ServerTimer(float delay)
    {
        PlayerInfo player = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        if (player != null && player.CurPower < player.MaxPower)
        {
            time += delay;
            if (time >= recoverInterval)
            {
                int offsetPow = (int)(time / recoverInterval);
                // Never past the limit.
                if (player.CurPower + offsetPow > player.MaxPower)
                {
                    offsetPow = player.MaxPower - player.CurPower;
                }
                PlayerDataManager.GetInstance().AddPlayerPow(offsetPow);
                time -= (int)(time / recoverInterval) * recoverInterval;
            }
        }
        else
        {
            time = 0;
        }
    }

    /// <summary>
    /// Seconds until the next point.
    /// </summary>
    public int GetNextRecoverTime()
    {
        return time < recoverInterval ? (int)(recoverInterval - time) : 0;
    }
}
