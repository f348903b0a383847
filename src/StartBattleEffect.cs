/*
 * Shows a battle-start effect prefab and calls a supplied end callback 1.55 seconds after the
 * instance starts.
 */
using UnityEngine;
using Spine;


public class StartBattleEffect : MonoBehaviour 
{
    public SkeletonAnimation anim;
    public GameObject particle;

    public delegate void EndDelegate();
    public StartBattleEffect.EndDelegate endCallback;
	// Use this for initialization
	void Start () 
    {
        // Invoke looks up EffectEnd by name, so renaming that method stops the callback without
        // any error. Show assigns endCallback before Start runs.
        Invoke("EffectEnd", 1.55f);
	}

    public static StartBattleEffect Show(GameObject parent,EndDelegate endCallback)
    {
        GameObject prefab = GetLuaBehaviour.LuaInstance.GetGameObject("StartBattleEffect");
        GameObject obj = PublicTools.NewGameObject(prefab, Vector3.zero, parent);
        StartBattleEffect effect = obj.GetComponent<StartBattleEffect>();
        effect.endCallback = endCallback;

        return effect;
    }

	// Update is called once per frame
	void Update () 
    {
	    
	}

    public void OnParticleMoveEnd()
    {
        this.particle.SetActive(false);
    }

    void EffectEnd()
    {
        if (endCallback != null)
        {
            endCallback();
        }
    }
}
