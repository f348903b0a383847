/*
 * Displays one arena battle record row: setEveryInfo stores the record and its win, challenge and
 * revenge flags, then updateInfo pushes the opponent's head image, level, name and score change
 * into the row's widgets and toggles the revenge button, the result text and the two challenge
 * markers.
 */
using UnityEngine;

public class ArenaRecordInfo : MonoBehaviour {
	//头像
	public GameObject m_headIcon;

	//等级
	public GameObject m_levelTextValue;

	//名字
	public GameObject m_rankName;

	//积分
	public GameObject m_RankScore;

    public UISprite m_Country;

    //战斗结果
    public UILabel m_IsWin;

	//按钮
	public GameObject m_Button;

	// 是否胜利
	private int IsWin;
	
	// 主动还是被动
	private int  Challenge;

	// 是否能进行复仇
	private int  Revenge;

	// 出战状态
	public GameObject m_FightObj;

	public GameObject m_IsFightObj;

	// 战斗记录
	private ArenaRecordData m_rankBaseData = new ArenaRecordData();

	// Use this for initialization
	void Awake () {
		
	}

	void OnDestroy() {
	}

	// 设置记录信息
	public void setEveryInfo(ArenaRecordData rankBase) {
        m_rankBaseData = rankBase;
		
		IsWin     = rankBase.IsWin;
		Challenge = rankBase.Challenge;
		Revenge   = rankBase.Revenge;

		updateInfo();
	}

	private void updateInfo() {
		headIconDealWith(m_rankBaseData.OpponentHeadId);
		rankIconDealWith(m_rankBaseData.OpponentLevelType);
        m_levelTextValue.GetComponent<UILabel>().text = Localization.Format("level_desc2", new object[] { m_rankBaseData.OpponentLevel.ToString() });
		m_rankName.GetComponent<UILabel>().text = m_rankBaseData.OpponentName.ToString();
		// Non-negative score changes get a leading plus, e.g. 0 shows "+0" and -5 shows "-5".
		if (m_rankBaseData.GetScore >= 0) {
			m_RankScore.GetComponent<UILabel>().text = "+" + m_rankBaseData.GetScore.ToString();
		} else {
			m_RankScore.GetComponent<UILabel>().text = m_rankBaseData.GetScore.ToString();
		}

		// Flag values other than 0 or 1 leave the revenge button, result label and markers as they
		// were.
		if (Revenge == 0) {
			m_Button.SetActive(false);
		}
		else if (Revenge == 1) {
			m_Button.SetActive(true);
		}

		if (IsWin == 0) {
			m_IsWin.text = Localization.Get("Arena_ArenaRecordInfo_result0");
		}
		else if (IsWin == 1) {
			m_IsWin.text = Localization.Get("Arena_ArenaRecordInfo_result1");
		}

		// Challenge 0 shows m_FightObj and 1 shows m_IsFightObj, keeping exactly one of them
		// visible.
		if (Challenge == 0) {
			m_FightObj.SetActive(true);
			m_IsFightObj.SetActive(false);
		}
		else if (Challenge == 1) {
			m_FightObj.SetActive(false);
			m_IsFightObj.SetActive(true);
		}
	}

	public void OnClickRevenge() {
		
	}

	private void headIconDealWith(int index) {
        m_headIcon.GetComponent<UITexture>().mainTexture = PublicTools.GetPlayerHeadImage(index);
	}

	private void rankIconDealWith(int index) {
		// Level types 1 to 3 map to a class sprite name; any other value leaves the name empty.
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

}
