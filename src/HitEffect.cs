using UnityEngine; 

/// <summary>
/// NGUI hit-number sprite that plays a scale tween and hides itself when the tween ends.
/// </summary>
public class HitEffect : MonoBehaviour {

    public UISprite m_SpriteName;
    public TweenScale m_TweenScale;

	// Use this for initialization
	void Start () { 
        
	}
	
	// Update is called once per frame
	void Update () { 
	}

    void Reset()
    {
        gameObject.SetActive(true);
    }

    /// <summary>
    /// The sprite name is built from the id, so a "Hit_&lt;id&gt;" sprite must exist in the atlas.
    /// </summary>
    public void Refresh(int id)
    {
        Reset();
        m_SpriteName.spriteName = "Hit_" + System.Convert.ToString(id);
        UpdateInfo();
    }

    void UpdateInfo()
    {
        m_TweenScale.enabled = true;
        m_TweenScale.ResetToBeginning();
    }

    /// <summary>
    /// Meant to be hooked to the tween's finish event; it disables the object so it can be shown
    /// again by Refresh.
    /// </summary>
    public void PlayTweenScaleEnd()
    {
        m_TweenScale.enabled = false;
        gameObject.SetActive(false);
    }
}
