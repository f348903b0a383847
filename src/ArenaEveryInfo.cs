using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ArenaEveryInfo : MonoBehaviour
{
    public GameObject m_headIcon;
    public GameObject m_levelIcon;
    public GameObject m_levelTextValue;
    public GameObject m_rankName;
    public GameObject m_RankScore;
    public GameObject m_Rank;
    public UISprite m_countrySprite;
    public UILabel m_gradeLabel;

    /// <summary>
    /// Set only by setEveryInfo; the endless path never reads them.
    /// </summary>
    List<PVPRankInfoDB> rankInfoList;
    List<PVPRankRewardDB> rankRewardList;
    /// <summary>
    /// Replaced by the caller's object on each set call; the initial instance gives OnClickHeadIcon
    /// default values before any data arrives.
    /// </summary>
    private RankBase m_rankBaseData = new RankBase();

    void Awake()
    {
    }

    void OnDestroy()
    {
    }


    public void setEveryInfo(RankBase rankBase, List<PVPRankInfoDB> temp1, List<PVPRankRewardDB> temp2)
    {
        rankInfoList = temp1;
        rankRewardList = temp2;
        m_rankBaseData = rankBase;
        updateInfo();
    }

    public void setEndLessEveryInfo(RankBase rankBase)
    {
        m_rankBaseData = rankBase;
        updataInfoEndLess();
    }

    void updataInfoEndLess()
    {
        headIconDealWith(m_rankBaseData.HeadId);
        // Level text uses the level_desc2 format here, not the plain number used in updateInfo.
        m_levelTextValue.GetComponent<UILabel>().text = Localization.Format("level_desc2", m_rankBaseData.Lv.ToString());
        m_rankName.GetComponent<UILabel>().text = m_rankBaseData.Nick.ToString();
        m_RankScore.GetComponent<UILabel>().text = m_rankBaseData.Score.ToString();
        m_Rank.GetComponent<UILabel>().text = m_rankBaseData.Rank.ToString();
    }

    void updateInfo()
    {
        headIconDealWith(m_rankBaseData.HeadId);
        rankIconDealWith(m_rankBaseData.PType);
        // The score-based tier sprite set here is replaced below whenever the grade has a rank
        // table row.
        levelIconDealWith(m_rankBaseData.Score);
        m_levelTextValue.GetComponent<UILabel>().text = m_rankBaseData.Lv.ToString();
        m_rankName.GetComponent<UILabel>().text = m_rankBaseData.Nick.ToString();
        // The flag sprite is optional on the prefab; rows without it skip the nationality.
        if (m_countrySprite != null)
        {
            m_countrySprite.spriteName = "Flag_" + m_rankBaseData.Nationality;
        }
        m_RankScore.GetComponent<UILabel>().text = m_rankBaseData.Score.ToString();
        m_Rank.GetComponent<UILabel>().text = m_rankBaseData.Rank.ToString();

        PVPRankInfoDB tempInfoDB = ManagerHelper.GetDBDataManager().GetRankInfoByGrade(m_rankBaseData.Grade);
        if (tempInfoDB != null)
        {
            // e.g. Icon 1203 gives Arena_Dan2, and Icon % 100 = 3 gives III.
            int tempB = tempInfoDB.Icon % 1000 / 100;

            m_levelIcon.GetComponent<UISprite>().spriteName = "Arena_Dan" + tempB;
            int star = tempInfoDB.Icon % 100;
            m_gradeLabel.text = string.Empty;
            for (int i = 0; i < star; ++i)
            {
                m_gradeLabel.text += "I";
            }

            // A zero star count hides both the label and its sibling RankBG.
            if (star == 0)
            {
                m_gradeLabel.gameObject.SetActive(false);
                m_gradeLabel.transform.parent.FindChild("RankBG").gameObject.SetActive(false);
            }
        }
    }

    public void OnClickHeadIcon()
    {
        // Clicking your own row does nothing.
        if (m_rankBaseData.PlayerId == ManagerHelper.GetGameDataManager().GetPlayerInfo().Id)
        {
            return;
        }

        // The row's details go by key in a Hashtable to the Shared/PlayerInfo control.
        Hashtable ht = new Hashtable();
        ht["Id"] = m_rankBaseData.PlayerId;
        ht["PlayerName"] = m_rankBaseData.Nick;
        ht["HeadId"] = m_rankBaseData.HeadId;
        ht["Level"] = m_rankBaseData.Lv;
        ht["LevelType"] = m_rankBaseData.PType;

        ManagerHelper.GetControlManager().CreateCtrl(new object[]{"Shared","PlayerInfo",ht});
    }

    void headIconDealWith(int index)
    {
        m_headIcon.GetComponent<UITexture>().mainTexture = PublicTools.GetPlayerHeadImage(index);
    }

    void rankIconDealWith(int index)
    {
        string tempString = string.Empty;
        switch (index)
        {
            case 1:
                tempString = "Public_class1";
                break;
            case 2:
                tempString = "Public_class2";
                break;
            case 3:
                tempString = "Public_class3";
                break;
        }
    }

    void levelIconDealWith(int score)
    {
        // Expects exactly six tiers, highest first; any other count leaves the sprite as it was.
        if (rankInfoList.Count != 6)
        {
            return;
        }

        string tempString = string.Empty;
        // The top tier has no upper bound; the others need MinScore <= score <= MaxScore. e.g.
        // with tier 2 at 1000–1499, a score of 1200 gives Arena_Dan2; a score in no range gives an
        // empty sprite name.
        if (score >= rankInfoList[0].MinScore)
        {
            tempString = "Arena_Dan1";
        }
        else if (score >= rankInfoList[1].MinScore && score <= rankInfoList[1].MaxScore)
        {
            tempString = "Arena_Dan2";
        }
        else if (score >= rankInfoList[2].MinScore && score <= rankInfoList[2].MaxScore)
        {
            tempString = "Arena_Dan3";
        }
        else if (score >= rankInfoList[3].MinScore && score <= rankInfoList[3].MaxScore)
        {
            tempString = "Arena_Dan4";
        }
        else if (score >= rankInfoList[4].MinScore && score <= rankInfoList[4].MaxScore)
        {
            tempString = "Arena_Dan5";
        }
        else if (score >= rankInfoList[5].MinScore && score <= rankInfoList[5].MaxScore)
        {
            tempString = "Arena_Dan6";
        }
        m_levelIcon.GetComponent<UISprite>().spriteName = tempString;
    }

}
