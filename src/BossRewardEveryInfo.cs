/*
 * Draws one row of the boss reward table: a rank-range label and up to four reward slots, each
 * taken from a BossReward. setRewardShowValue stores the reward, hides every slot and calls
 * DataDealWithShow for each of the four indices. DataDealWithShow switches a slot back on only if
 * it holds an item, then shows exactly one child node that matches the item type. The four
 * ShowInfo buttons forward their slot's data to the Lua UIHelper.ShowItemInfo function.
 */
using UnityEngine;
using System.Collections.Generic;


public class BossRewardEveryInfo : MonoBehaviour
{
    public List<GameObject> NodeInfo;
    public UILabel ValueText;
    private BossReward _bs;

    /// <summary>
    /// When a equals b, the separator line is hidden and the range is open-ended, such as "20~".
    /// Otherwise both bounds are shown; MinRank 4 and MaxRank 10 give "4~10".
    /// </summary>
    public void setRewardShowValue(BossReward bos,int a,int b)
    {
        _bs = bos;
        if (a == b)
        {
            transform.FindChild("Line").gameObject.SetActive(false);
            ValueText.text = bos.MinRank + "~";
        }
        else
        {
            transform.FindChild("Line").gameObject.SetActive(true);
            ValueText.text = bos.MinRank + "~" + bos.MaxRank;
        }
        // The loop always handles four slots, so NodeInfo needs at least four entries and GetData
        // must accept indices 0 to 3.
        for (int i = 0; i < 4; i++)
        {
            NodeInfo[i].SetActive(false);
            DataDealWithShow(bos.GetData(i),i);
        }
    }

    private void DataDealWithShow(bossData bs,int index)
    {
        // All four type nodes are hidden first, so a reused row never keeps the icon of its
        // previous item.
        NodeInfo[index].transform.FindChild("Diamond").gameObject.SetActive(false);
        NodeInfo[index].transform.FindChild("Gold").gameObject.SetActive(false);
        NodeInfo[index].transform.FindChild("Head").gameObject.SetActive(false);
        NodeInfo[index].transform.FindChild("Material").gameObject.SetActive(false);
        // An ItemType of -1 marks an empty slot, which stays hidden because setRewardShowValue
        // switched it off.
        if (bs.ItemType != -1)
        {
            NodeInfo[index].SetActive(true);
            UISprite back = NodeInfo[index].transform.FindChild("BackGround").GetComponent<UISprite>();
            // The default background is restored on every call; only the soldier branch replaces
            // it.
            back.spriteName = "Instance_di1";
            if (bs.ItemType == (int)ItemKindType.Diamond)
            {
                Transform tran = NodeInfo[index].transform.FindChild("Diamond");
                tran.gameObject.SetActive(true);
                tran.FindChild("Num").GetComponent<UILabel>().text = bs.ItemNum.ToString();
            }
            else if (bs.ItemType == (int)ItemKindType.Gold)
            {
                Transform tran = NodeInfo[index].transform.FindChild("Gold");
                tran.gameObject.SetActive(true);
                tran.FindChild("Num").GetComponent<UILabel>().text = bs.ItemNum.ToString();
            }
            else if (bs.ItemType == (int)ItemKindType.Solider)
            {
                Transform tran = NodeInfo[index].transform.FindChild("Head");
                tran.gameObject.SetActive(true);
                SoldierBase soldier = SQLiteDataManager.GetInstance().GetSoldierData(bs.ItemId);
                UISprite head = tran.FindChild("head").GetComponent<UISprite>();
                head.spriteName = PublicTools.GetSoldierHeadAllName(soldier.GetModelData().Skl, soldier.GetModelData().Grade);
                PublicTools.SpriteAdapt(head, 90, 70);
                int star = soldier.Star;
                // The background shows the soldier's star tier; a 4-star soldier uses
                // "Instance_diyuanjiao_pinji_4".
                back.spriteName = "Instance_diyuanjiao_pinji_" + star;
            }
            else if (bs.ItemType == (int)ItemKindType.Material)
            {
                Transform tran = NodeInfo[index].transform.FindChild("Material");
                tran.gameObject.SetActive(true);
                ItemBase item = ManagerHelper.GetDBDataManager().GetItemBase(bs.ItemId);
                int headNumber = item.Icon;
                // The material icon name is built from the item's Icon number, so Icon 12 gives
                // "CL_12"; the count label is hidden and stars come from item.Star.
                string headName = "CL_" + headNumber;
                tran.FindChild("MaterialValue").GetComponent<UISprite>().spriteName = headName;
                tran.FindChild("Num").gameObject.SetActive(false);
                StarLevelController starlevel = tran.FindChild("StarLevel").GetComponent<StarLevelController>();
                starlevel.SetDisLevel(0, item.Star, false);
                starlevel.gameObject.SetActive(true);
            }
        }
    }

    public void ShowInfo1()
    {
        ShowInfo(0);
    }

    public void ShowInfo2()
    {
        ShowInfo(1);
    }

    public void ShowInfo3()
    {
        ShowInfo(2);
    }

    public void ShowInfo4()
    {
        ShowInfo(3);
    }
    private void ShowInfo(int v)
    {
        // _bs is only set by setRewardShowValue, so these buttons rely on that call having run
        // first.
        LuaFramework.Util.CallMethod("UIHelper", "ShowItemInfo", _bs.GetData(v));
    }
}
