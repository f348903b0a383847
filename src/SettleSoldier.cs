/*
 * Shows one team soldier on the settlement screen, with its head, experience gain and a possible
 * level-up effect. Create instantiates the prefab under the parent, copies the parent's layer and
 * calls UpdateSoldier. The experience row appears only for NormalFight or SpecialFight battles,
 * only when the gain is nonzero and only while the soldier is below its maximum level. A gain
 * larger than curExp also turns on particles and, after one second, plays the upgrade animation
 * with a sound.
 */
using UnityEngine;

public class SettleSoldier : MonoBehaviour {

	public UISprite image;
	public UILabel expLabel;
    public SkeletonAnimation levelUpAnim;
    public float m_LimitWidth;
    public float m_LimitHeight;
	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
	
	}
 
	public static SettleSoldier Create (GameObject parent,PlayerSoldier soldier,int exp)
	{
		GameObject res = GetLuaBehaviour.LuaInstance.GetGameObject("SettleSoldier");
		GameObject newRes = PublicTools.NewGameObject(res, Vector3.zero, parent);
		newRes.layer = parent.layer;
        SettleSoldier settleSoldier = newRes.GetComponent<SettleSoldier>();
        settleSoldier.UpdateSoldier(soldier, exp);
		return settleSoldier;
	}
	
	public void UpdateSoldier(PlayerSoldier soldier,int exp)
	{
		// A null soldier leaves the prefab unchanged.
		if(soldier == null)
			return;
		image.spriteName = PublicTools.GetSoldierHeadAllName (soldier.GetModelData().Skl, soldier.GetModelData().Grade);
		image.MakePixelPerfect();
        // The image is shrunk to 80% after MakePixelPerfect has set its native size.
        image.transform.localScale = new Vector3(0.8f, 0.8f, 1);

        Battle platte = FightDataManager.Instance().CurrentBattle;
        if (platte != null)
        {
            if (platte.InstanceName == NormalFight.Name || platte.InstanceName == SpecialFight.Name)
            {
                if (exp != 0 && soldier.lv != soldier.maxLv)
                {
                    transform.FindChild("ExpNode").gameObject.SetActive(true);
                    expLabel.text = "+" + exp;
                    // A gain larger than curExp takes the level-up path; for example, curExp 30
                    // with a gain of 50 gives -20.
                    if (soldier.curExp - exp < 0)
                    {
                        transform.FindChild("ParTicle").gameObject.SetActive(true);
                        // The animation is placed one image height above the head's local origin.
                        levelUpAnim.transform.localPosition = new Vector3(0, image.height, 0);
                        Invoke("ShowLevelUpAnim", 1);
                    }
                }
            }
        }
	}

    private void ShowLevelUpAnim()
    {
        levelUpAnim.SetAnim("figureupgrade2", false);
        transform.GetComponent<UIPlaySound>().Play();
    }
}
