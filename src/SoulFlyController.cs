/*
 * Moves a soul sprite in two tween stages. Init raises it 100 units from its start, Stage0Finish
 * then sends it to m_destPos over one second, and Stage1Finish calls AddSoul and destroys the
 * object.
 */
using UnityEngine;
using Fight;

public class SoulFlyController : MonoBehaviour
{
    public Vector3 m_destPos = Vector3.zero;
    public bool m_isLeft;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Init(Vector3 pos, Vector3 dest, bool isLeft)
    {
        this.GetComponent<TweenPosition>().from = pos;
        this.GetComponent<TweenPosition>().to = new Vector3(pos.x, pos.y + 100, pos.z);
        m_destPos = dest;
        EventDelegate.Add(this.GetComponent<TweenPosition>().onFinished, Stage0Finish);
        m_isLeft = isLeft;
        gameObject.SetActive(true);
    }

    public void Stage0Finish()
    {
        TweenPosition tp = this.GetComponent<TweenPosition>();
        tp.from = gameObject.transform.localPosition;
        tp.to = m_destPos;
        // The stage-0 handler is removed before stage 1 is attached, so finishing the second tween
        // does not restart the flight.
        EventDelegate.Remove(tp.onFinished, Stage0Finish);
        EventDelegate.Add(tp.onFinished, Stage1Finish);
        tp.duration = 1.0f;
        tp.ResetToBeginning();
        tp.PlayForward();
    }

    public void Stage1Finish()
    {
        AddSoul();
        Destroy(gameObject);
    }

    public void AddSoul()
    {
    }
}
