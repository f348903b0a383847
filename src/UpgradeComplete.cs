/*
 * Popup that shows the result of an upgrade. Create builds it under a parent from the object
 * GetLuaBehaviour returns and fills it through UpdateInfo with the level, both icons and the
 * description. Clicking the popup destroys it.
 */
using UnityEngine;

public class UpgradeComplete : MonoBehaviour {

    /// <summary>
    /// 显示等级的标签
    /// </summary>
	public UILabel levelLabel;

    /// <summary>
    /// 显示图标的节点
    /// </summary>
    public UISprite icon;

    /// <summary>
    /// 新的图标
    /// </summary>
    public UISprite icon2;

    /// <summary>
    /// 显示描述的标签
    /// </summary>
    public UILabel descriptionLabel;

	// Use this for initialization
	void Start () {
        
	}
	
    // Update is called once per frame
	void Update () {
		
	}

    public static UpgradeComplete Create(GameObject parent, UpgradeBase baseData, int level)
    {

        //创建
        GameObject gameObj = GetLuaBehaviour.LuaInstance.GetGameObject("UpgradeComplete");
        // Create expects the new object to carry an UpgradeComplete component, and the instance it
        // returns is already filled.
        GameObject obj = PublicTools.NewGameObject(gameObj, Vector3.zero, parent);
        

        UpgradeComplete result = obj.GetComponent<UpgradeComplete>();
        result.UpdateInfo(baseData, level);

        return result;
    }

    public void UpdateInfo(UpgradeBase baseData  , int level)
    {
	    levelLabel.text = Localization.Format("level_desc2",level.ToString());

        icon.spriteName = PublicTools.GetUpgradeOptionIcon(baseData.Icon);
        // Resizes each sprite to its native size after its name changes.
        icon.MakePixelPerfect();

        icon2.spriteName = PublicTools.GetUpgradeOptionIcon(baseData.SmallIcon);
        icon2.MakePixelPerfect();
        descriptionLabel.text = baseData.Desc;
    }


    public void OnClick()
    {
        // Removes the whole popup object, not just this component.
        Destroy(this.gameObject);
    }
}
