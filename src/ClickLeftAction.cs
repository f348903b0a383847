/*
 * Left page button: on click it plays its sound and, unless a page tween is running or the strip
 * is already on the first page (PosXTemp 0), scrolls back one page.
 */
using UnityEngine;

public class ClickLeftAction : MonoBehaviour {

    void Start()// 初始化
    {
        UIEventListener.Get(this.gameObject).onClick = LeftOnClik;
    }

    /// <summary>
    /// 向右滑动，背景往右移的时候，左按钮出现指引
    /// </summary>
    /// <param name="RightBut"></param>
    public void LeftOnClik(GameObject RightBut)
    {
        //播放音效
        transform.GetComponent < UIPlaySound>().Play();
        if (TreasurePosController.IsNotPlay && TreasurePosController.PosXTemp != 0)
        {
            TreasurePosController.Instance.TweenPlay(false);
        }
    }
}
