/*
 * Creates and fills one reward card from a CommonItem on the lottery result screen. Create loads a
 * prefab whose name depends on the item type, instantiates it under the parent, copies the
 * parent's layer, then calls UpdateInfo. UpdateInfo looks up the database record for the item's
 * KeyId according to its type and sets the sprites and name that branch needs. The item is stored
 * so GetItemData can return it later.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class LotteryItem : MonoBehaviour {
    public UISprite image;
    public UIGrid starGrid;
    public UISprite starTag;
    
    public UISprite icon;
    public UISprite spFragment;
	public UILabel name;
    CommonItem itemData;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public static LotteryItem Create(GameObject parent,CommonItem itemData)
    {
        // A null item creates nothing and returns null, so callers must check for null.
        if (itemData == null)
        {
            return null;
        }
        // Each item type has its own prefab; Type 3 loads "LotteryItem_3". Because of this, each
        // UpdateInfo branch touches only the widgets that its prefab is expected to carry.
        GameObject res = GetLuaBehaviour.LuaInstance.GetGameObject("LotteryItem_" + itemData.Type);
        GameObject newRes = PublicTools.NewGameObject(res, Vector3.zero, parent);
        // Copying the parent's layer lets the same camera that draws the parent also draw the
        // card.
        newRes.layer = parent.layer;
        LotteryItem item = newRes.GetComponent<LotteryItem>();
        item.UpdateInfo(itemData);
        return item;
    }

    public void UpdateInfo(CommonItem item)
    {
        itemData = item;
        switch (item.Type)
        {
            case (int)ItemKindType.Gold:
                // Gold shows only a signed amount, so Num 500 gives "+500"; no icon is set.
                name.text = "+" + item.Num;
                break;
            case (int)ItemKindType.BattleItem:
                PropSkill battleItem = ManagerHelper.GetDBDataManager().GetPropSkillData(item.KeyId);
                icon.spriteName = PublicTools.GetBattleItemIcon(battleItem.SkIcon);
                name.text = battleItem.Name;
                break;
            case (int)ItemKindType.Solider:
                SoldierBase soldierBase = ManagerHelper.GetDBDataManager().GetSoldierBase(item.KeyId);
                image.spriteName = PublicTools.GetSoldierHeadAllName(soldierBase.GetModelData().Skl, soldierBase.GetModelData().Grade);
                // After the sprite changes, MakePixelPerfect resizes the image to the sprite's
                // native size.
                image.MakePixelPerfect();
                name.text = soldierBase.Name;
                break;
            case (int)ItemKindType.Material:
                ItemBase material = ManagerHelper.GetDBDataManager().GetItemBase(item.KeyId);
                icon.spriteName = "CL_" + Convert.ToString(material.Icon);
                name.text = material.Name;
                break;
            case (int)ItemKindType.Equipment:
                EquipmentDataDB equipment = ManagerHelper.GetDBDataManager().GetEquipmentData(item.KeyId);
                image.spriteName = "Equipment_icon_" + Convert.ToString(equipment.Icon);
                name.text = equipment.Name;
                // Equipment is the only type here that sets the star display.
                UpdateStars(equipment.Star);
                break;
            case (int)ItemKindType.Fragment:

                ItemInfoData treasureFragment = ManagerHelper.GetDBDataManager().GetItemInfoData(itemData.KeyId);

                // A fragment shows the head of the soldier it combines into, found from the first
                // composite entry whose ItemId1 matches the fragment's KeyId.
                List<CompositeData> compositeList = ManagerHelper.GetDBDataManager().GetComposites();

                SoldierBase compositeSoldier = null;
                for (int i = 0; i < compositeList.Count; i++)
                {
                    if (compositeList[i].ItemId1 == itemData.KeyId)
                    {
                        compositeSoldier = ManagerHelper.GetDBDataManager().GetSoldierBase(compositeList[i].CoItemId);
                        break;
                    }
                }
                image.spriteName = PublicTools.GetSoldierHeadAllName(compositeSoldier.GetModelData().Skl, compositeSoldier.GetModelData().Grade);
                image.MakePixelPerfect();
                name.text = treasureFragment.Name;
                // The fragment's star value picks its overlay sprite, so star 3 gives
                // "Public_suipian_3".
                spFragment.spriteName = "Public_suipian_" + treasureFragment.Star;
                break;
        }
    }

    public CommonItem GetItemData()
    {
        return itemData;
    }

    private void UpdateStars(int star)
    {
        // Above five stars, one tag sprite replaces the star grid, offset by four: star 7 gives
        // "Public_stars_03".
        if (star > 5)
        {
            starTag.gameObject.SetActive(true);
            starGrid.gameObject.SetActive(false);
            starTag.spriteName = "Public_stars_0" + (star - 4);
        }
        else
        {
            starTag.gameObject.SetActive(false);
            starGrid.gameObject.SetActive(true);
            for (int i = 0; i < starGrid.transform.childCount; i++)
            {
                // Only the first star children stay visible; star 3 on a five-child grid shows the
                // first three.
                starGrid.transform.GetChild(i).gameObject.SetActive(i < star);
            }
            starGrid.Reposition();
        }
    }

}
