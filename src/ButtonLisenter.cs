using UnityEngine;

/// <summary>
/// Calls onClick with the object when it is clicked (NGUI sends OnClick to it).
/// </summary>
public class ButtonLisenter : MonoBehaviour
{
    public UIEventListener.VoidDelegate onClick;

    void OnClick()
    {
        if (onClick != null)
        {
            onClick(gameObject);
        }
    }
}
