/*
 * Sequences the victory screen in steps. The win animation plays once, then the rotate animation
 * loops and the background appears; BackgroundFinish shows the label. The label panel's
 * labelFinish shows the content panel, and the content's itemFinish shows the buttons. Child
 * panels report back through Notify, which raises the Finish event.
 */
using UnityEngine;
using Spine;

public class InstanceController : MonoBehaviour
{
    public GameObject m_win;
    public GameObject m_background;
    public GameObject m_label;
    public GameObject m_contect;
    public GameObject m_button;

    public const string Event_LabelFinish = "labelFinish";
    public const string Event_ContentFinish = "itemFinish";
    private const string Anim_Win1 = "win1";
    private const string Anim_Win2 = "win2";
    private const string Anim_Win3 = "win3";
    private const string Anim_Rotate = "guang";

    public delegate void FinishStep(string str);
    public event FinishStep Finish;
    // Use this for initialization

    void Start()
    {
        m_background.SetActive(false);
        m_label.SetActive(false);
        m_contect.SetActive(false);
        m_button.SetActive(false);
        m_win.GetComponent<SkeletonAnimation>().SetAnim(Anim_Win3, false);
        m_win.GetComponent<SkeletonAnimation>().AddCompleteListener(AnimationFinish);
        // FinishEvent is subscribed in Start, and Notify invokes Finish directly, so a Notify
        // before Start finds a null event and throws.
        Finish += new FinishStep(FinishEvent);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Notify(string str)
    {
        Finish(str);
    }

    //placement 展示
    public void AnimationFinish(Spine.AnimationState state, int trackIndex, int loopCount)
    {
        m_win.GetComponent<SkeletonAnimation>().SetAnim(Anim_Rotate, true);
        m_background.SetActive(true);
    }

    public void BackgroundFinish()
    {
        m_label.SetActive(true);
    }

    //完成两个事件后呈现
    public void FinishEvent(string str)
    {
        if (str == Event_LabelFinish)
        {
            m_contect.SetActive(true);
        }
        else if (str == Event_ContentFinish)
        {
            m_button.SetActive(true);
        }

    }

}
