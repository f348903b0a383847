using UnityEngine;

public class CloseSelfAction : MonoBehaviour {

    private UISpriteAnimation uiSpr;

	// Use this for initialization
	void Start () {
	    
	}
	
    void Awake()
    {
        uiSpr = transform.GetComponent<UISpriteAnimation>();
    }
    
	// Update is called once per frame
	void Update () {
        // The object deactivates itself as soon as its sprite animation stops, so this suits
        // one-shot effects. It needs a UISpriteAnimation on the same object.
        if (!uiSpr.isPlaying)
        {
            gameObject.SetActive(false);
        }
	}
}
