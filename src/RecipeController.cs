/*
 * Routes the buttons of this menu to other scenes, sending a lottery info request first for the
 * recruit scene. The lottery reply comes through a net listener kept between Awake and OnDestroy;
 * only a success code (-1) changes to the Lottery scene, and other codes show an error box.
 */
using UnityEngine;

public class RecipeController : MonoBehaviour
{
    void Awake()
    {
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.lotteryHandler.getLottery", OnNetGetLotteryInfo);
    }

    void OnDestroy()
    {
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.lotteryHandler.getLottery");
    }

	void Start ()
    {
	    
	}

    //请求招募信息回调
    private void OnNetGetLotteryInfo(EventCustom ev)
    {
        int errCode = ev.GetInt("ErrCode");
        if (errCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }
        //进入一文钱招募场景
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Lottery);
    }

    public void OnClickReturn()
    {
        //战斗信息还在
        Battle battle = FightDataManager.Instance().CurrentBattle;
        // Does nothing when there is no current battle in FightDataManager.
        if (battle != null)
        {
            NetManager.VersionReq.SendRequestVersionWithScene();
        }
    }

    public void OnClickLottery()
    {
        NetManager.LotteryDataReq.SendRequestLotteryInfo();
    }

    public void OnClickSoldierCompound()
    {
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Team);
    }

    public void OnClickTechnology()
    {
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Upgrade);
    }

    /// <summary>
    /// Goes to the same Team scene as OnClickSoldierCompound.
    /// </summary>
    public void OnClickEnvole()
    {
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Team);
    }
}
