/*
 * Right page button: on click it plays its sound and, unless a page tween is running or the strip
 * already sits at the last page offset, advances one page.
 */
using UnityEngine;

public class ClickRightAction : MonoBehaviour {

    private float count = -1;

    void Start()// 初始化
    {
        UIEventListener.Get(this.gameObject).onClick = RightOnClik;
        // Copied once from the controller's static; if the controller's Awake has not run yet,
        // this stays -1.
        count = TreasurePosController.count;
    }
    /// <summary>
    /// 向左滑动，背景往左移的时候，右按钮出现指引
    /// </summary>
    /// <param name="RightBut"></param>
    public void RightOnClik(GameObject RightBut)
    {
        //播放音效
        transform.GetComponent<UIPlaySound>().Play();
        if (TreasurePosController.IsNotPlay && TreasurePosController.PosXTemp != count)
        {
            TreasurePosController.Instance.TweenPlay(true);
        }
    }
}
