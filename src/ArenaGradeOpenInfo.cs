using UnityEngine;

/// <summary>
/// Behaviour with empty lifecycle methods; it holds no state.
/// </summary>
public class ArenaGradeOpenInfo : MonoBehaviour
{

    public ArenaGradeOpenInfo()
    {

    }

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
