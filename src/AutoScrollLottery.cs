/*
 * Scrolls an NGUI scroll view a little each frame. Once StopAtChild names a child index, it snaps
 * the view so that child sits at the origin, changes that child's sprite and disables the view.
 * SetScrollState turns the view back on.
 */
using UnityEngine;

public class AutoScrollLottery : MonoBehaviour
{
    public UIScrollView scrollView;

    public float scrollSpeed = 10.0f;

    bool scroll = true;

    public int stopChildIndex = -1;
	// Use this for initialization
	void Start () 
    {

	}
	
	// Update is called once per frame
	void Update () 
    {
        if (!this.scrollView.enabled)
            return;

        // The view moves to -x and the clip offset to +x, so the clipped window follows the chosen
        // child to the origin. Disabling the view makes later frames return early.
        if (this.stopChildIndex >= 0)
        {
            float position = base.transform.GetChild(this.stopChildIndex).transform.localPosition.x;
            base.transform.GetChild(this.stopChildIndex).transform.GetChild(0).GetComponent<UISprite>().spriteName = "Fight_diban_04";
            this.scrollView.transform.localPosition = new Vector3(-position, 0);
            this.scrollView.GetComponent<UIPanel>().clipOffset = new Vector2(position, 0);

            this.scrollView.enabled = false;
        }

        if (scroll)
            this.scrollView.Scroll(scrollSpeed * Time.deltaTime);
	}

    public void SetScrollState(bool scroll)
    {
        this.scroll = scroll;
        this.scrollView.enabled = true;
    }

    public void StopAtChild(int childIndex)
    {
        this.stopChildIndex = childIndex;
    }
}
