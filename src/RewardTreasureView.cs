/*
 * Shows a popup for a treasure fragment reward. Create instantiates the prefab, and UpdateInfo
 * fills the icon, name and stars from the fragment's database record. Confirming runs the optional
 * callback, then destroys the popup.
 */
using UnityEngine;

/// <summary>
/// 战斗奖励材料
/// </summary>

public class RewardTreasureView : MonoBehaviour {
    public UISprite icon;
    public UILabel name;
    public UIGrid starGrid;
    public ConfirmDelegate confimCallback;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void OnClick()
    {
    }

    public static RewardTreasureView Create(GameObject parent, int treasureID)
    {
        GameObject res = GetLuaBehaviour.LuaInstance.GetGameObject("RewardTreasureView");
        GameObject newRes = PublicTools.NewGameObject(res, Vector3.zero, parent);
        RewardTreasureView instance = newRes.GetComponent<RewardTreasureView>();
        instance.UpdateInfo(treasureID);
        return instance;
    }

    public void OnConfirmButtonClick()
    {
        // The callback runs before Destroy, so a caller can go straight to its next step.
        if (confimCallback != null)
            confimCallback();
        Destroy(gameObject);
    }

    public void UpdateInfo(int treasureID)
    {
        TreasureFragment treasure = SQLiteDataManager.GetInstance().GetTreasureFragmentData(treasureID);
        icon.spriteName = PublicTools.GetTreasureFragmentIcon(treasure.Icon);
        name.text = treasure.Name;
        UpdateStar(treasure.Star);
    }

    public void UpdateStar(int star)
    {
        for (int i = 0; i < starGrid.transform.childCount; i++)
        {
            // Stars are shown as a prefix of the grid's children: star 2 shows the first two and
            // hides the rest.
            starGrid.transform.GetChild(i).gameObject.SetActive(i < star);
        }
        starGrid.Reposition();
    }

    public delegate void ConfirmDelegate();
	
}
