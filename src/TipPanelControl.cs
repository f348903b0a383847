/*
 * Destroys its own GameObject when DestroySelf is called.
 */
using UnityEngine;

public class TipPanelControl : MonoBehaviour 
{

    public void DestroySelf()
    {
        Destroy(this.gameObject);
    }

}
