using UnityEngine;

/// <summary>
/// Empty placeholder behaviour with no logic.
/// </summary>
public class BuffEvent : MonoBehaviour {
    // Use this for initialization
    void Start ()
    {
	
    }
	
    // Update is called once per frame
    void Update () {
	
    }
}
