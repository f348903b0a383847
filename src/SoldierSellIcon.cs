/*
 * Small head icon for a soldier picked for sale, created from a prefab fetched through
 * GetLuaBehaviour.LuaInstance and placed under a parent with the parent's layer. UpdateSolder
 * stores the soldier and fills the frame, head and level, and always hides the star tag.
 * SoldierSellNode reads the soldier back through GetSoldierData to find and list icons.
 */
using UnityEngine;

public class SoldierSellIcon : MonoBehaviour
{
    public UISprite roleImage;
    public GameObject starTag;
    public UILabel levelLabel;
    public UISprite background;

    private PlayerSoldier soldier = null;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public PlayerSoldier GetSoldierData()
    {
        return soldier;
    }
    public static SoldierSellIcon Create(GameObject parent, PlayerSoldier pSoldier)
    {
        GameObject prefab = GetLuaBehaviour.LuaInstance.GetGameObject("SoldierSellIcon");
        GameObject go = PublicTools.NewGameObject(prefab, Vector3.zero,parent);
         go.layer =  parent.layer;

        SoldierSellIcon behav = go.GetComponent<SoldierSellIcon>();
        behav.UpdateSolder(pSoldier);

        return behav;
    }

    public void UpdateSolder(PlayerSoldier pSoldier)
    {
        soldier = pSoldier;
        // A null soldier is stored but the widgets keep their previous content.
        if(null == soldier)
            return;

        // The frame comes from the base data's Star, not the player soldier's star used by
        // SoldierCard; Star 4 gives "Public_head_kuang_04".
        background.spriteName = "Public_head_kuang_0" + pSoldier.GetBaseData().Star;
        roleImage.spriteName = PublicTools.GetSoldierHeadName(pSoldier.GetModelData().Skl, pSoldier.GetModelData().Grade);
        PublicTools.UISpriteAdapt(roleImage,85f,70f);
        levelLabel.text = pSoldier.lv.ToString();

        starTag.gameObject.SetActive(false);
    }
}
