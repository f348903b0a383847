/*
 * Drives a sideways-sliding strip of mode buttons for endless, arena, boss and ancient battle.
 * Start shows each button only if its system is visible, lays out the grid, and works out how far
 * the strip may slide. The left and right handlers step _index within that range and tween
 * m_moveObj to the matching page. Mode buttons jump to other scenes, some only after an
 * open-system check. Replies to the battle data and arena shop requests come back through the
 * EventDispatcher routes registered in Awake, and any reply whose ErrCode is not -1 shows an error
 * box and stops there.
 */
using UnityEngine;
using System;
using BehaviorDesigner.Runtime;
using Spine;

public class InstancePVP : MonoBehaviour
{
    private TweenPosition Tpos;
    public GameObject m_moveObj;
    public GameObject mBtnEndless;
    public GameObject mBtnPVP;
    public GameObject mBtnBoss;
    public GameObject mBtnAncientBattle;
    public UIGrid mGrid;
    /// <summary>
    /// Set in Awake, so it points at whichever InstancePVP woke last.
    /// </summary>
    public static InstancePVP instince = null;

    //当场景中的信息
    private int GuideMark = 0;   //用来检索当前的场景切换到第几个地图索引
    /// <summary>
    /// Page the strip is on, where 0 is the leftmost page; LeftButClick and RightButClick keep it
    /// between 0 and MaxIndex.
    /// </summary>
    private int _index = 0;  //用来检索当前的场景切换到第几个地图索引
    /// <summary>
    /// Initial value only; Start replaces it using the grid's child count.
    /// </summary>
    private int MaxIndex = 2; //按钮数量

    private void Awake()
    {
        instince = this;
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.battleHandler.getEndlessData", OnNetShowInfo);
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.battleHandler.getBossData", OnNetShowInfo);//boss信息无进入后其他方法
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.battleHandler.getArenaData", OnNetShowInfo);
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.shopHandler.getArenaShopData", OnNetShopInfo);
    }

    void OnDestroy()
    {
        // Listeners are removed by route name alone, so each route registered in Awake needs its
        // matching line here.
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.battleHandler.getEndlessData");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.battleHandler.getBossData");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.battleHandler.getArenaData");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.shopHandler.getArenaShopData");
    }
    // Use this for initialization
    void Start()
    {
        Tpos = m_moveObj.GetComponent<TweenPosition>();
        _index = 0;
        mBtnEndless.SetActive(PublicTools.IsSystemVisable(ESystemType.EndlessMode));
        mBtnPVP.SetActive(PublicTools.IsSystemVisable(ESystemType.PVPArena));
        mBtnBoss.SetActive(PublicTools.IsSystemVisable(ESystemType.BossMode));
        mBtnAncientBattle.SetActive(PublicTools.IsSystemVisable(ESystemType.AncientBattle));
        mGrid.Reposition();
        // For example, with five children in the grid list MaxIndex is 2, so _index can be 0, 1 or
        // 2.
        MaxIndex = mGrid.GetChildList().Count - 3;
        RefreshBtnEnable();
    }
    //返回按钮；
    public void OnReturnButton()
    {
        NetManager.VersionReq.SendRequestVersionWithScene();
    }

    //左按钮;
    public void LeftButClick()
    {
        _index = Mathf.Max(0, _index - 1);
        TweenPlay(false);
    }

    //右按钮；
    public void RightButClick()
    {
        _index = Mathf.Min(MaxIndex, _index + 1);
        TweenPlay(true);
    }

    /// <summary>
    /// Shared reply handler for the endless, boss and arena data routes. On success it moves to the
    /// LastScene of the battle FightDataManager holds, and it does nothing if no battle is set.
    /// </summary>
    private void OnNetShowInfo(EventCustom ev)
    {
        int ErrCode = ev.GetInt("ErrCode");
        // -1 is the success code here; any other value is shown to the player as an error box.
        if (ErrCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(ErrCode);
            return;
        }
        Battle curBattle = FightDataManager.Instance().CurrentBattle;
        if (curBattle != null)
        {
            ManagerHelper.GetSceneManager().ChangeSceneWithAnim(curBattle.LastScene);
        }
    }

    //无敬界按钮；
    public void OnBossButton()
    {
        if (PublicTools.IsSystemOpenWithBox(ESystemType.BossMode))
        {
            TaskSceneJump.GetInstance().JumpScene(ESystemType.BossMode);
        }
    }

    //无尽模式按钮；
    public void OnEndlessModeButton()
    {
        if (PublicTools.IsSystemOpenWithBox(ESystemType.EndlessMode))
        {
            TaskSceneJump.GetInstance().JumpScene(ESystemType.EndlessMode);
        }
    }

    //古战场按钮；
    public void OnAncientButton()
    {
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.AncientBattle);
    }

    //竞技场按钮；
    public void OnArenaButton()
    {
        TaskSceneJump.GetInstance().JumpScene(ESystemType.PVPArena);
    }

    //待定战场按钮
    public void OnFightButton()
    {
        if (PublicTools.IsSystemOpenWithBox(ESystemType.AncientBattle))
        {
            ManagerHelper.GetControlManager().CreateCtrl("Shared", "MessageBox", "敬请期待");
        }
    }

    //跟踪动画
    public void OnTrackPVPAniButton()
    {
        //跟踪动画暂时屏蔽
        ManagerHelper.GetControlManager().CreateCtrl("Shared", "MessageBox", "敬请期待");
    }

    //关闭场景
    public void CloseSceneObj(int index)
    {
        // Hides the child at index under m_moveObj's first child, so index counts that container's
        // children, not strip pages.
        m_moveObj.transform.GetChild(0).GetChild(index).gameObject.SetActive(false);
    }

    private void OnNetShopInfo(EventCustom ev)
    {
        int ErrCode = ev.GetInt("ErrCode");
        if (ErrCode != -1)
        {
            UIMessageBox.ShowErrorCodeBox(ErrCode);
            return;
        }

        string str = string.Empty;
        // Countdown is in seconds. For example, 90061 gives 1 day, 1 hour and 1 minute, and the
        // leftover second is dropped because only days, hours and minutes are formatted.
        TimeSpan ts = TimeSpan.FromSeconds(ManagerHelper.GetGameDataManager().GetArenaShopLocal().countdown);
        str = Localization.Format("time_format3", Convert.ToString(ts.Days), Convert.ToString(ts.Hours), Convert.ToString(ts.Minutes));
        ManagerHelper.GetControlManager().CreateCtrl("Arena", "ArenaShop", str);
    }

    //竞技场商店
    public void OnClickArenaShop()
    {
        // OnNetShopInfo opens the shop panel when the getArenaShopData reply arrives.
        NetManager.PVPDataReq.SendRequestPvpShop(FModCode.Null);
    }

    public void RefreshBtnEnable()
    {
    }

    /// <summary>
    /// 滑动tween响应
    /// </summary>
    public void TweenPlay(bool plus)
    {
        // From is the current position, so a tween that was cut short starts again from where it
        // stopped.
        Tpos.from = m_moveObj.transform.localPosition;
        float f = m_moveObj.transform.localPosition.x;
        RefreshBtnEnable();
        // Target x moves 330 per page to the left. For example, _index 2 slides to x = -660 and
        // _index 0 returns to 0.
        Tpos.to = new Vector3(-_index * 330, 0, 0);
        // Removes the UI layer from the event mask, so buttons ignore clicks while the strip
        // moves; EndMoveFuc puts the layer back.
        UICamera.mainCamera.GetComponent<UICamera>().eventReceiverMask = ~(1 << LayerMask.NameToLayer("UI"));
        Tpos.enabled = true;
        // Restarts from the beginning, so each click plays a fresh slide toward the new target.
        Tpos.ResetToBeginning();
    }

    public void EndMoveFuc()
    {
        // Sets the mask to the UI layer alone, undoing TweenPlay; until this runs, UI clicks stay
        // blocked.
        UICamera.mainCamera.GetComponent<UICamera>().eventReceiverMask = (1 << LayerMask.NameToLayer("UI"));
    }
}
