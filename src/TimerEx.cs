using UnityEngine;

/// <summary>
/// A clock the fight advances once per frame (FightMain.Update): the game time, in seconds, that
/// has passed while the fight ran.
/// </summary>
public class TimerEx
{
    private float m_Time;

    public void Update()
    {
        m_Time += Time.deltaTime;
    }
}
