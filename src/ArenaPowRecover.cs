/*
 * Recovers stamina on a fixed interval: StartPowRecoverTimer seeds the elapsed time from the
 * server clock and subscribes ServerTimer to the shared timer, which grants whole intervals, while
 * GetNextRecoverTime reports the seconds left for the currency display.
 */
using UnityEngine;

public class ArenaPowRecover: MonoBehaviour
{
    /// <summary>
    /// Seconds needed for each stamina point.
    /// </summary>
    private const float recoverInterval = 3600f;

    float time = 0;

	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    public static ArenaPowRecover GetPowRecover()
    {
        return PublicGameObject.publicGameObj.GetComponent<ArenaPowRecover>();
    }

    //自动恢复计时开始
    public void StartPowRecoverTimer()
    {
        PlayerInfo player = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        if (player != null)
        {
            int offsetTime = (int)PlayerDataManager.GetInstance().GetServerCurrentTime() - player.SpTime;
            // Keeps only the part of the current interval already elapsed since SpTime, e.g. 5000
            // seconds gives 1400, leaving 2200 until the next point.
            time = offsetTime % (int)recoverInterval;

            //当前体力已大于最大体力关闭时间的计时
            if (player.SpPower >= player.MaxSp)
            {
                time = 0;
            }

            // Removed first, so a relogin leaves one handler.
            PublicTimer.GetPublicTimer().serverTimer -= ServerTimer;
            PublicTimer.GetPublicTimer().serverTimer += ServerTimer;
        }
    }

    private void ServerTimer(float delay)
    {
        PlayerInfo player = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        //以防玩家信息没有收到，是否要开启计时
        if (player != null && player.SpPower < player.MaxSp)
        {
            time += delay;
            if (time >= recoverInterval)
            {
                // Grants every whole interval passed and keeps the remainder, e.g. 7300 grants 2
                // and leaves 100.
                int offsetPow = (int)(time / recoverInterval);
                PlayerDataManager.GetInstance().AddPlayerSpPow(offsetPow);
                time -= offsetPow * recoverInterval;
            }
        }
        else
        {
            // While stamina is full, or before player info arrives, the timer stays at zero, so
            // the countdown restarts from a full interval.
            time = 0;
        }
    }

    public int GetNextRecoverTime()
    {
        if (time < recoverInterval)
        {
            return (int)(recoverInterval - time);
        }
        else
        {
            return 0;
        }
    }
}
