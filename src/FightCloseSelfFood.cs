/*
 * Looks up the object's TweenPosition component on Awake and keeps it in uiSpr.
 */
using UnityEngine;

public class FightCloseSelfFood : MonoBehaviour {

    TweenPosition uiSpr;

	// Use this for initialization
	void Start () {
	    
	}
	
    void Awake()
    {
        uiSpr = transform.GetComponent<TweenPosition>();
    }
    
	public void CloseSelf () {
        
	}
}
