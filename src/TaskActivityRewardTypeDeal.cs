/*
 * Lays out up to four rewards of a task in one row. ResetData hides and zeroes every child. Then
 * each used slot picks a child node by reward type, fills its label and places it right after the
 * previous shown node, using the width of that node's BoxCollider.
 */
using UnityEngine;
using System.Collections.Generic;
using SimpleJson;

//活动里面的奖励展示方式
public class TaskActivityRewardTypeDeal : MonoBehaviour {

	public List<GameObject> m_RewardTypeObj;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Two slots with the same type share one node, so the later slot overwrites the earlier one's
	/// label and position.
	/// </summary>
	public void RewardShow(TaskDB rewardInfo)
	{
		ResetData();
		float posX =0f;
		float count = 0f;
		GameObject dealObj=null;
		//行动力：0
		//行动力上限:1
		//钻石；  2
		//金币：  3
		//友情点: 4
		//士兵:   5
		//技能：  6
		//道具：  7
		for (int j=0;j<4;j++)
		{
			int type = -100, id = -100, count0 = -100;
			if (j== 0)
			{
				type = rewardInfo.ItemT1;
				id = rewardInfo.ItemId1;
				count0 = rewardInfo.ItemNum1;
			}
			else if (j == 1)
			{
				type = rewardInfo.ItemT2;
				id = rewardInfo.ItemId2;
				count0 = rewardInfo.ItemNum2;
			}
			else if (j == 2)
			{
				type = rewardInfo.ItemT3;
				id = rewardInfo.ItemId3;
				count0 = rewardInfo.ItemNum3;
			}
			else if (j == 3)
			{
				type = rewardInfo.ItemT4;
				id = rewardInfo.ItemId4;
				count0 = rewardInfo.ItemNum4;
			}
			
			// -1 marks an empty slot. It is skipped before the offset grows, so the next shown
			// node still follows the last one that was placed.
			if (type == -1)
			{
				continue;
			}
			// count is the x offset, the sum of the earlier shown nodes' widths. If slot 0 shows
			// gold 100 wide and slot 1 shows diamonds, slot 1 lands at x=100; a third node would
			// add slot 1's width.
			count += posX;
			switch (type)
			{
			case 0:
				dealObj = transform.FindChild("NodePower").gameObject;
                dealObj.transform.FindChild("Label").GetComponent<UILabel>().text = " "+count0;
				posX = dealObj.GetComponent<BoxCollider>().size.x;
				break;		
			case 1:
				dealObj = transform.FindChild("NodeSpPower").gameObject;
                dealObj.transform.FindChild("Label").GetComponent<UILabel>().text = " "+count0;
				posX = dealObj.GetComponent<BoxCollider>().size.x;
				break;
			case 2:
				dealObj = transform.FindChild("NodeDiamond").gameObject;
                dealObj.transform.FindChild("Label").GetComponent<UILabel>().text = " "+count0;
				posX = dealObj.GetComponent<BoxCollider>().size.x;
				break;
			case 3:
				dealObj = transform.FindChild("NodeGold").gameObject;
                dealObj.transform.FindChild("Label").GetComponent<UILabel>().text = " "+count0;
				posX = dealObj.GetComponent<BoxCollider>().size.x;
				break;
			case 4:
				dealObj = transform.FindChild("NodeFriendShip").gameObject;
                dealObj.transform.FindChild("Label").GetComponent<UILabel>().text =" "+count0;
				posX = dealObj.GetComponent<BoxCollider>().size.x;
				break;
			case 5:
				dealObj = transform.FindChild("NodeSolider").gameObject;
				SoldierBase  baseInfo = SQLiteDataManager.GetInstance().GetSoldierData( id);
				// The soldier label reads "X", then star and name, then the amount.
				string solider = "X"+baseInfo.Star+" "+baseInfo.Name+" ";
				dealObj.transform.FindChild("Label").GetComponent<UILabel>().text =" "+solider+count0;
				posX = dealObj.GetComponent<BoxCollider>().size.x;
				break;
			case 6:
				// Skill rewards pick a node named after the skill id, such as "NodeSkill3" for id
				// 3.
				dealObj = transform.FindChild("NodeSkill"+id).gameObject;
                dealObj.transform.FindChild("Label").GetComponent<UILabel>().text =" "+count0;
				posX = dealObj.GetComponent<BoxCollider>().size.x;
				break;
			case 7:
				dealObj = transform.FindChild("NodeItem").gameObject;
				ItemBase info =  ManagerHelper.GetDBDataManager().GetItemBase(id);
				string item = info.Star+" "+info.Name+" ";
				dealObj.transform.FindChild("Label").GetComponent<UILabel>().text = " "+item+count0;
				posX = dealObj.GetComponent<BoxCollider>().size.x;
                break;
            case 8:
                //vip;
                posX = 0;
                // This type is not shown; posX 0 keeps it from taking up width.
                continue;
			case 9:
				dealObj = transform.FindChild("NodeExp").gameObject;
                dealObj.transform.FindChild("Label").GetComponent<UILabel>().text =" "+count0;
				posX = dealObj.GetComponent<BoxCollider>().size.x;
				break;
            case 10:
                //累日充值
                posX = 0;
                continue;
            default:
                posX = 0;
                continue;
			}

            // Slot 0 keeps the zero position from ResetData. A later first node gets x=count,
            // which is 0 when nothing has been placed yet.
            if (j != 0)
            {
                dealObj.transform.localPosition = new Vector3(count, 0, 0);
            }
            dealObj.SetActive(true);
		}
		
	}
	/// <summary>
	/// Hides all children and moves them to the origin, so no reward from the previous task is left
	/// showing.
	/// </summary>
	public void ResetData()
	{
		for (int i=0;i<transform.childCount;i++)
		{
			transform.GetChild(i).localPosition = Vector3.zero;
			transform.GetChild(i).gameObject.SetActive(false);
		}
	}
}
