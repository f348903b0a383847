/*
 * Plays a burst effect over a soldier head image: ShowEffect sets the head from the soldier model,
 * restarts the sprite animation and hides the head again after 0.5 seconds. Update turns the
 * effect object off once its animation has finished, so nothing else has to hide it.
 */
using UnityEngine;

public class ResSoldierEffect : MonoBehaviour 
{

    public UISprite headImage;  //头像
    public UISpriteAnimation effect;    //Boom特效

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Checks every frame, so the effect is turned off on the first frame after it stops
        // playing.
        if (effect.gameObject.activeInHierarchy && !effect.isPlaying)
        {
            effect.gameObject.SetActive(false);
        }	
	}

    //=========================================================================================================================
    ///1.展示效果
    ///2.士兵ID
    //=========================================================================================================================
    public void ShowEffect(int roleID)
    {
        // Any negative id hides both the head and the effect without touching the database.
        if (roleID < 0)
        {
            HideImage();
            effect.gameObject.SetActive(false);
            return;
        }

        SoldierModel model = SQLiteDataManager.GetInstance().GetSoldierModelData(roleID);

        headImage.spriteName = PublicTools.GetSoldierHeadName(model.Skl, model.Grade);
        headImage.MakePixelPerfect();
        headImage.gameObject.SetActive(true);
        effect.gameObject.SetActive(true);
        effect.ResetToBeginning();
        effect.Play();
        // Invoke finds the method by name, so renaming HideImage would stop the head from being
        // hidden.
        Invoke("HideImage", 0.5f);
    }

    private void HideImage()
    {
        headImage.gameObject.SetActive(false);
    }
}
