/*
 * Fills one leaderboard row from a RankBase entry: setEndLessEveryInfo shows the row's node for
 * real data, hides the border line when the two indices match, and fills head image, level, name,
 * score and rank. Tapping the head opens the shared player info panel for anyone other than the
 * current player.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BossEveryInfo : MonoBehaviour {
	//头像
	public GameObject m_headIcon;
	//等级
	public GameObject m_levelTextValue;
	//名字
	public GameObject m_rankName;
	//积分
	public GameObject m_RankScore;
	//排名
	public GameObject m_Rank;

	private List<PVPRankInfoDB> rankInfoList;             // 积分段位表
	private List<PVPRankRewardDB> rankRewardList;         // 排名奖励表

	// 段位 排名
	private RankBase m_rankBaseData = new RankBase();

	// Use this for initialization
	void Awake () 
	{

	}

	public void setEndLessEveryInfo(RankBase rankBase, int i, int j)
	{
		// The node is only switched on, and the row only filled, for non-null data.
		if (rankBase != null) {
			transform.FindChild ("Node").gameObject.SetActive(true);		
		}

		// Equal index arguments hide BorderLine; any other pair shows it.
		if (i == j ) {
			transform.FindChild ("Node").FindChild ("BorderLine").gameObject.SetActive (false);
		}
		else {
			transform.FindChild ("Node").FindChild ("BorderLine").gameObject.SetActive (true);
		}
		// A null entry is stored too, replacing the previous data, but leaves the node's active
		// state and the labels as they were.
		m_rankBaseData = rankBase;
		
		if (rankBase != null) {
			updataInfoEndLess ();
		}
	}

	
	private void updataInfoEndLess()
    {
		headIconDealWith(m_rankBaseData.HeadId);
		m_levelTextValue.GetComponent<UILabel>().text = Localization.Format("level_desc2",new object[]{m_rankBaseData.Lv.ToString()});
        m_rankName.GetComponent<UILabel>().text = m_rankBaseData.Nick.ToString();
        m_RankScore.GetComponent<UILabel>().text = m_rankBaseData.Score.ToString();

        m_Rank.GetComponent<UILabel>().text = m_rankBaseData.Rank.ToString();
	}


	private void headIconDealWith(int index)
    {
		m_headIcon.GetComponent<UITexture>().mainTexture = PublicTools.GetPlayerHeadImage(index);
	}

	private void rankIconDealWith(int index)
    {
		// Level types 1 to 3 map to a class sprite name; other values leave it empty.
		string iconName = string.Empty;
		
		switch (index) {
		case 1 : 
			iconName = "Public_class1";
			break;
		case 2 : 
			iconName = "Public_class2";
			break;
		case 3 : 
			iconName = "Public_class3";
			break;
		}
	}

	// 点击头像
	public void OnClickHeadIcon()
	{
		if (m_rankBaseData.PlayerId == ManagerHelper.GetGameDataManager().GetPlayerInfo().Id)
		{
			return;
		}
		// The panel receives the player's id, name, head, level and level type, keyed by name in a
		// Hashtable.
		Hashtable uiMsg = new Hashtable();
		uiMsg["Id"] = m_rankBaseData.PlayerId;
		uiMsg["PlayerName"] = m_rankBaseData.Nick;
		uiMsg["HeadId"] = m_rankBaseData.HeadId;
		uiMsg["Level"] = m_rankBaseData.Lv;
		uiMsg["LevelType"] = m_rankBaseData.PType;
		ManagerHelper.GetControlManager().CreateCtrl(new object[] { "Shared", "PlayerInfo", uiMsg });
	}
}
