/*
 * Drives a lottery panel after a battle. Init fills a wrap content with LotteryItem entries built
 * from the battle's reward table and, when no guide step is active, starts a visible countdown.
 * Both the end of the countdown and the stop button lead to StopLottery. The confirm button runs a
 * one-shot callback and hides the panel. JoinTeam puts a soldier into the first free team slot
 * unless the team already holds an equal soldier.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BattleSettleLotteryView : MonoBehaviour
{
    public UIWrapContent m_WrapContent;
    public UIButton m_StopButton;
    public UIButton m_ConfirmButton;
    public UIButton m_TeamButton;

    public AudioClip m_ItemClip;
    private AudioSource m_AudioSound;

    public UILabel txtTime;

    public CommonItem m_RewardItem;

    public System.Action confimCallback;
    private int _time;
    void Start()
    {
        // The AudioSource is looked up once, on this same GameObject.
        m_AudioSound = this.transform.GetComponent<AudioSource>();
    }

    void Update()
    {
        
    }

    public void Init(int battleId, CommonItem item)
    {
        m_RewardItem = item;
        List<CommonItem> m_LotteryItemList = GetLotteryItemList(battleId);
        for (int i = 0; i < m_LotteryItemList.Count; i++)
        {
            LotteryItem.Create(m_WrapContent.gameObject, m_LotteryItemList[i]);
        }
    
        // A currentId of 0 is treated as no active guide step. While a guide runs, the timer label
        // is hidden and no countdown starts.
        if (GuideHelpManager.GetInstance().currentId == 0)
        {
            _time = 4;
            this.txtTime.text = Localization.Format("BattleSettlePanel_LabelTime/LabelTimeDesc", new object[] { _time.ToString() });
            StartCoroutine(Countdown());
        }
        else
        {
            this.txtTime.gameObject.SetActive(false);
        }
    }

    IEnumerator Countdown()
    {
        // Init has already shown 4, so the loop shows 3, 2 and 1 with a one-second wait after
        // each. It calls StopLottery about three seconds in.
        while (_time > 1)
        {
            _time--;
            this.txtTime.text = Localization.Format("BattleSettlePanel_LabelTime/LabelTimeDesc", new object[] { _time.ToString() });
            yield return new WaitForSeconds(1);
        }

        StopLottery();
        
        
    }

    public void OnStopButtonClick()
    {
        StopLottery();
    }

    void StopLottery()
    {
    }

    /// <summary>
    /// Slots holding -1 are empty. The whole list is scanned even after a free slot is found, so a
    /// soldier with the same star and baseID anywhere in the team causes rejection. For example,
    /// [7, -1, -1] with no match puts the id in slot 1 and marks the soldier. A full team returns
    /// false.
    /// </summary>
    private bool JoinTeam(List<int> teamList, PlayerSoldier soldier)
    {
        int joinIndex = -1;
        PlayerSoldier teamSoldier = null;
        for (int i = 0; i < teamList.Count; i++)
        {
            if (teamList[i] == -1)
            {
                if (joinIndex == -1)
                {
                    joinIndex = i;
                }
            }
            else
            {
                teamSoldier = PlayerDataManager.GetInstance().GetSoldier(teamList[i]);
                if (teamSoldier.star == soldier.star && teamSoldier.baseID == soldier.baseID)
                {
                    return false;
                }
            }
        }
        if (joinIndex != -1)
        {
            teamList[joinIndex] = soldier.id;
            PlayerDataManager.GetInstance().SetPlayerSoldierMark(soldier.id);
            return true;
        }
        return false;
    }

    public void OnConfirmButtonClick()
    {
        if (confimCallback != null)
        {
            confimCallback();
            // Clearing the callback after the call means a second click only hides the panel.
            confimCallback = null;
        }
        this.gameObject.SetActive(false);
    }

    public void OnTeamButtonClick()
    {
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Team);
    }

    private int GetRewardItemIndex()
    {
        return 0;
    }

    private List<CommonItem> GetLotteryItemList(int battleId)
    {
        List<CopiesItem> copiesItems = SQLiteDataManager.GetInstance().GetCopiesItem(battleId);
        List<CommonItem> commonItems = new List<CommonItem>();

        for (int i = 0; i < copiesItems.Count; i++)
        {
            // Only experience, stone, material and currency drops become lottery entries; other
            // rows from the table are skipped.
            if ((copiesItems[i].GdsType == (int)PlayerItemType.PIT_EXP_ARMS) ||
                (copiesItems[i].GdsType == (int)PlayerItemType.PIT_EXP_BARON) ||                
                (copiesItems[i].GdsType == (int)PlayerItemType.PIT_EXP_USER) ||
                (copiesItems[i].GdsType == (int)PlayerItemType.PIT_STONE)||
                 (copiesItems[i].GdsType == (int)PlayerItemType.PIT_MATERIAL) ||
            (copiesItems[i].GdsType == (int)PlayerItemType.PIT_CURRENCY))
            {
                CommonItem commonItem = new CommonItem();
                commonItem.Type = copiesItems[i].GdsType;
                commonItem.KeyId = copiesItems[i].GoodsId;
                commonItem.Num = copiesItems[i].GdsCount;
                commonItem.BackId = -1;
                commonItems.Add(commonItem);
            }
        }
        return commonItems;
    }
}
