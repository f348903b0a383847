using UnityEngine;


/// <summary>
/// This also runs in the editor, so the render queue shows up in scene view. The shared material is
/// changed, which affects every renderer using it.
/// </summary>
[ExecuteInEditMode]
public class NguiParticleLayerInfo : MonoBehaviour {

	public int renderQueue = 30000;
	public bool runOnlyOnce;
	
	// Use this for initialization
	void Start () {
		Update();
	}
	
	// Update is called once per frame
	void Update () {
		if(GetComponent<Renderer>() && GetComponent<Renderer>().sharedMaterial) {
			GetComponent<Renderer>().sharedMaterial.renderQueue = renderQueue;
		}
		
		// With runOnlyOnce set, the queue is applied once at play time and then the component
		// turns itself off.
		if(runOnlyOnce && Application.isPlaying) {
			enabled = false;			
		}
	}
}
