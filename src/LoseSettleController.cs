/*
 * Runs the defeat settlement screen. On wake it loads the stored battle result and that battle's
 * table row, and listens for the friend-data reply. Start applies the result's soldier levels and
 * experience to the team, then fills a grid with one card per team soldier, each given a share of
 * the battle's arms experience. Restart either requests friend data, whose successful reply moves
 * to battle preparation, or sends a normal fight request directly. Confirm returns to the battle's
 * last scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LoseSettleController : MonoBehaviour
{
    public UIGrid m_SoldierGrid;

    private CopiesDB m_CopiesData;

    private BattleResult m_Result;

    public GameObject m_RestarBut;
    public GameObject m_UpgradeBut;

    private int m_OpenStage;

    public static LoseSettleController instance = null;

    void Awake()
    {
        instance = this;
        // m_Result is used without a null check, so a battle result must already be stored when
        // this component wakes.
        m_Result = PlayerDataManager.GetInstance().BattleResult.Value;
        m_CopiesData = SQLiteDataManager.GetInstance().GetCopiesDBData(m_Result.BattleId);
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.getFriendData", OnNetFriendListInfo);
    }
    void OnDestroy()
    {
        // Pairs with the registration of the same route in Awake.
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.getFriendData");
    }
    private void OnNetFriendListInfo(EventCustom ev)
    {
        int errCode = ev.GetInt("ErrCode");

        // ErrCode -1 is the success case here. Any other code shows an error box and the screen
        // stays put.
        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
        } else
        {
            ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.BattlePrepare);
        }
    }

    void Start()
    {
        m_UpgradeBut.gameObject.SetActive(false);
        m_RestarBut.gameObject.SetActive(true);
        m_OpenStage = 10;


        UpdatePlayerData();
        
            StartCoroutine(UpdateSoldiers());

    }

    void Update()
    {

    }

    public void OnEvolveButtonClick()
    {
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Recipe);
    }

    public void OnUpgradeButtonClick()
    {
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Upgrade);
    }
    public void OnReStartClick()
    {
        string instanceName = FightDataManager.Instance().CurrentBattle.InstanceName;
        int specialCount = SceneShardData.GetInstance().GetInt("SpecialCount");
        int stageID = PlayerDataManager.GetInstance().GetBattleStageID();
        // Only normal and special fights react; for other instance types the click does nothing. A
        // special fight needs a remaining count above 0.
        if (instanceName == NormalFight.Name)
        {
            if (PublicTools.IsSystemVisable(17))
            {
                NetManager.CommonDataReq.SendRequestGetFriendInfoData();
            }
            else
            {
                NetManager.BattleDataReq.SendRequestNormalFight(stageID, new List<int>(), -1);
            }
        }
        else if (instanceName == SpecialFight.Name)
        {
            if (specialCount > 0)
            {
                NetManager.CommonDataReq.SendRequestGetFriendInfoData();
            }
            else
            {
                UIMessageBox.ShowInfoBox(Localization.Get("warn_fight_limit_times"));
            }
        }
    }
    public void OnConfirmButtonClick()
    {
        Battle currentBattle = FightDataManager.Instance().CurrentBattle;
        if (currentBattle != null)
        {
            ManagerHelper.GetSceneManager().ChangeSceneWithAnim(currentBattle.LastScene);
        }
    }

    private void UpdatePlayerData()
    {
        List<PlayerSoldier> teamSoldiers;

        teamSoldiers = PlayerDataManager.GetInstance().GetSoldiersInTeam();

        // Result soldiers are matched to team soldiers by id. Result entries with no match in the
        // team are ignored.
        for (int i = 0; i < m_Result.Soldiers.Count; i++)
        {
            for (int j = 0; j < teamSoldiers.Count; j++)
            {
                if (m_Result.Soldiers[i].Id == teamSoldiers[j].id)
                {
                    SoldierCaculate.AddPlayerSoldierExp(teamSoldiers[j], m_Result.Soldiers[i].Level,m_Result.Soldiers[i].Exp);
                }
            }
        }
    }

    private IEnumerator UpdateSoldiers()
    {
        int armsExp = m_CopiesData != null ? m_CopiesData.ArmsExp : 0;
        if (PlayerDataManager.GetInstance().getVipOverplus() > 0)
        {
            // The VIP bonus adds half, truncated: 101 becomes 101 + (int)50.5 = 151.
            armsExp = armsExp + (int)(armsExp * 0.5);
        }
        List<PlayerSoldier> teamSoldiers = PlayerDataManager.GetInstance().GetSoldiersInTeam();
        // Integer math: 151 * 15 / 100 gives 22, the same amount passed to every soldier card.
        int per = armsExp * 15 / 100;
        for (int i = 0; i < teamSoldiers.Count; i++)
        {
            SettleSoldier.Create(this.m_SoldierGrid.gameObject, teamSoldiers[i], per);
        }

        // Waiting a frame lets the new cards be in place before Reposition arranges them.
        yield return new WaitForEndOfFrame();

        this.m_SoldierGrid.Reposition();
    }
}
