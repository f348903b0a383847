// Stand-in for NGUI's UIButtonMessage (its OnClick trigger): a click sends functionName, with the clicked object
// as its argument, to the target (this object when none is set).
using UnityEngine;

public class UIButtonMessage : MonoBehaviour
{
    public GameObject target;
    public string functionName;

    void OnClick()
    {
        if (!enabled || string.IsNullOrEmpty(functionName)) return;
        (target != null ? target : gameObject).SendMessage(functionName, gameObject, SendMessageOptions.DontRequireReceiver);
    }
}
