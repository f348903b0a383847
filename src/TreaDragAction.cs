/*
 * Turns a horizontal swipe on this widget into a page change by calling the same handlers as the
 * left and right buttons, so their checks and sound apply too.
 */
using UnityEngine;

public class TreaDragAction : MonoBehaviour {

    public GameObject m_ClickLeft;
    public GameObject m_ClickRight;

    private float m_currentOnPressPosX;
    private float m_currentLevPosX;
    static float distince = 70;
    void OnPress(bool pressed)
    {
        if (pressed)
        {
            // 记录按下时鼠标的位置
            m_currentOnPressPosX = Input.mousePosition.x;
        }
        else
        {
            // 记录松开时的位置
            m_currentLevPosX = Input.mousePosition.x;

            // 算出滑动的距离，其中distince，是自己设定的最小距离
            float f = m_currentLevPosX - m_currentOnPressPosX;
            // A leftward swipe of more than 70 pixels acts as the right button, and a rightward
            // one as the left button. For example, pressing at 500 and releasing at 400 gives
            // -100, which advances a page; moves within 70 pixels do nothing.
            if (f < -distince)
            {
                m_ClickRight.GetComponent<ClickRightAction>().RightOnClik(m_ClickRight);
                
            }
            else if (f > distince)
            {
                m_ClickLeft.GetComponent<ClickLeftAction>().LeftOnClik(m_ClickLeft);
            }
        }
    }

}
