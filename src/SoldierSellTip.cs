/*
 * Confirmation dialog for a sale. Create instantiates the prefab under
 * PublicGameObject.publicGameObj and shows the message, price and callback. Either button reports
 * true (confirm) or false (cancel) to the callback and then destroys the dialog, so each dialog
 * gives a single answer.
 */
using System;
using UnityEngine;

public class SoldierSellTip : MonoBehaviour
{
    public UILabel contentLabel;
    public UILabel priceLabel;
    /// <summary>
    /// May be null; the buttons then just close the dialog.
    /// </summary>
    public Action<bool> eventCallback = null;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public static SoldierSellTip Create(string content, int price, Action<bool> eventCallback)
    {
        GameObject prefab = GetLuaBehaviour.LuaInstance.GetGameObject("SellTipView");
        GameObject go = PublicTools.NewGameObject(prefab, Vector3.zero, PublicGameObject.publicGameObj);

        SoldierSellTip behav = go.GetComponent<SoldierSellTip>();
        behav.UpdateTip(content, price, eventCallback);

        return behav;
    }

    public void UpdateTip(string content, int price,Action<bool> eventCallback)
    {
        contentLabel.text = content;
        priceLabel.text = price.ToString();
        this.eventCallback = eventCallback;
    }

    public void OnConfirmButtonClick()
    {
        if (null != eventCallback)
        {
            eventCallback(true);
        }

        // The callback has already run by this point; Destroy removes the dialog at the end of the
        // frame.
        GameObject.Destroy(this.gameObject);
    }

    public void OnCancelButtonClick()
    {
        if (null != eventCallback)
        {
            eventCallback(false);
        }

        GameObject.Destroy(this.gameObject);
    }
}
