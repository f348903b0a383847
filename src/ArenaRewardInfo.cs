/*
 * Shows one arena reward entry: setEveryInfo stores the reward data, then sets the rank icon and
 * numeral from the score's rank row, the localized type label, up to two reward icons with
 * amounts, and a days/hours/minutes countdown. Claiming registers this row on the arena
 * controller, sends a claim request for the entry's Id and destroys the row's GameObject at once.
 */
using UnityEngine;
using System;

public class ArenaRewardInfo : MonoBehaviour {
    // 段位icon
    public UISprite m_rankIcon;

    // type 描述
    public UILabel m_LabelDesc;

    // 倒计时时间 描述
    public UILabel m_TimeDesc;

    // 显示文本 描述
    public UILabel m_LabelShow;

    // 奖励左边图标
    public UISprite m_LeftIcon;

    // 奖励左边数值
    public UILabel m_LeftValue;

    // 奖励右边图标
    public UISprite m_RightIcon;

    // 奖励右边数值
    public UILabel m_RightValue;

    // 右侧奖励图标显示
    public GameObject m_RightObj;

    // 显示文本隐藏
    public GameObject m_ShowIconObj;

    // 领取按钮 点击事件
    public GameObject m_Button;

    // 已领取按钮 点击事件
    public GameObject m_ButtonRec;

	// 段位 排名
	private ArenaRewardData m_rankBaseData = new ArenaRewardData();

    void Awake() {

    }

    void OnDestroy() {
    }

    public void setEveryInfo(ArenaRewardData rankBase) {
        m_rankBaseData = rankBase;

        scoreIconShow(rankBase.Score);
        TypeLabelShow(rankBase.Type);
        RewardIconShow(rankBase.Score);
        InitTime(rankBase.Time);
    }


    private void updateInfo() {
    }

    public void OnClickRec() {
        ArenaController.instance.m_RewardTemp = this;
        NetManager.PVPDataReq.SendRequestPvpRecReward(m_rankBaseData.Id);
        UnityEngine.Object.DestroyImmediate(gameObject);
    }

    private void headIconDealWith(int index) {

    }

    private void RewardIconShow(int score) {
        // The claimed button starts hidden; only the first two rewards are shown, left then right,
        // and any later ones are ignored.
        m_ButtonRec.SetActive(false);
        for (int i = 0; i < m_rankBaseData.Reward.Count; i++) {
            if (i == 0) {
                // Item types 14 and 2 get dedicated sprites, with type 2 also resized to 40 by 40;
                // other types keep whatever sprite the widget already has.
                if (m_rankBaseData.Reward[i].ItemType == 14) {
                    m_LeftIcon.spriteName = "Arena_jingjidian_icon";
                }
                else if (m_rankBaseData.Reward[i].ItemType == 2) {
                    m_LeftIcon.spriteName = "MailReward_2";
                    m_LeftIcon.SetDimensions(40, 40);
                }
                m_LeftValue.text = m_rankBaseData.Reward[i].ItemNum.ToString();
            }
            else if (i == 1) {
                if (m_rankBaseData.Reward[i].ItemType == 14) {
                    m_RightIcon.spriteName = "Arena_jingjidian_icon";
                }
                else if (m_rankBaseData.Reward[i].ItemType == 2) {
                    m_RightIcon.spriteName = "MailReward_2";
                    m_RightIcon.SetDimensions(40, 40);
                }
                m_RightValue.text = m_rankBaseData.Reward[i].ItemNum.ToString();
            }
        }
        // A single reward hides the right slot; an empty list leaves both slots untouched.
        if (m_rankBaseData.Reward.Count == 1) {
            m_RightObj.SetActive(false);
        }
    }

    private void InitTime(long time) {
        // Time is in seconds and split into days, hours and minutes, e.g. 90061 gives 1, 1 and 1;
        // leftover seconds are dropped.
        TimeSpan timeSpan = TimeSpan.FromSeconds(time);
        m_TimeDesc.text = Localization.Format("time_format3", new string[] { Convert.ToString(timeSpan.Days), Convert.ToString(timeSpan.Hours), Convert.ToString(timeSpan.Minutes) });
    }

    private void scoreIconShow(int score) {
        PVPRankInfoDB data = ManagerHelper.GetDBDataManager().GetRankInfoByScore(score);
        string str = string.Empty;
        // The tier comes from the first decimal digit of Icon and the sub-level from the last,
        // e.g. 302 gives Arena_Dan3 and numeral II.
        int first = Convert.ToInt32(data.Icon.ToString().Substring(0, 1));
        int last = Convert.ToInt32(data.Icon.ToString().Substring(data.Icon.ToString().Length - 1, 1));

        // First digits outside 1 to 6 leave the sprite name empty.
        if (first == 1) {
            str = "Arena_Dan1";
        }
        else if (first == 2) {
            str = "Arena_Dan2";
        }
        else if (first == 3) {
            str = "Arena_Dan3";
        }
        else if (first == 4) {
            str = "Arena_Dan4";
        }
        else if (first == 5) {
            str = "Arena_Dan5";
        }
        else if (first == 6) {
            str = "Arena_Dan6";
        }

        m_rankIcon.GetComponent<UISprite>().spriteName = str;

        // Sub-level 0 hides the numeral and returns; values from 5 up leave the label text
        // unchanged.
        if (last == 0) {
            m_ShowIconObj.SetActive(false);
            return;
        }
        if (last == 1) {
            m_LabelShow.text = "I";
        }
        else if (last == 2) {
            m_LabelShow.text = "II";
        }
        else if (last == 3) {
            m_LabelShow.text = "III";
        }
        else if (last == 4) {
            m_LabelShow.text = "IIII";
        }
    }

    private void TypeLabelShow(int type) {
        // The localization key is the prefix plus the type number, e.g. type 2 reads
        // Arena_ArenaRewardInfo_type_label2.
        m_LabelDesc.text = Localization.Get("Arena_ArenaRewardInfo_type_label" + type);
    }
}
