/*
 * Shows one player soldier as a card in a scrolling barracks list and forwards touch input to an
 * ISoldierCard owner set through SetInterface. Create builds the card from a shared prefab and
 * fills it through UpdateSoldier, which sets the head, texts, stars, star-based frames and type
 * icon. In Normal mode a click shows the soldier's info, and a mostly vertical drag lifts the card
 * out of the list toward a drop target. In Sell mode a click toggles the card in the owner's sell
 * list, and locked soldiers are ignored. UpdateTag keeps the corner tag in step with mode, lock
 * state and sellMark, and the card calls it again whenever a lockSoldier network response reports
 * success.
 */
using UnityEngine;
using System.Collections.Generic;

public class SoldierCard : MonoBehaviour
{
    public enum Mode
    {
        Normal,
        Sell,
    }

    public enum DragOperate
    {
        None,
        Scroll,
        Drag,
    }

    public UISprite roleImage;
    public UILabel roleName;
    public UILabel levelLabel;
    public UILabel consumeLabel;
    public UISprite starTag;
    public StarLevelController m_starSprite;
    public UISprite spType;
    public GameObject useTag;
    public UISprite tag;

    public GameObject sellMask;
    public UISprite m_background;
    public UISprite m_headBackground;
    public UISprite m_nameBackground;

    /// <summary>
    /// Changed only by SwitchMode; OnPress, OnDrag and OnDrop do nothing while it is Sell.
    /// </summary>
    Mode curMode = Mode.Normal;

    PlayerSoldier soldierData = null;

    //卖兵时的标记
    bool sellMark = false;

    /// <summary>
    /// Owner callbacks; while null, clicks, drag starts and drops reach no one, though sounds and
    /// scroll toggling still happen.
    /// </summary>
    ISoldierCard iSoldierCard = null;
    /// <summary>
    /// Decided once per press, on the first OnDrag after OnPress resets it to None, so later drag
    /// events of the same press keep that choice.
    /// </summary>
    DragOperate dragOperate = DragOperate.None;
    /// <summary>
    /// Set when a card drag begins so that the release in OnPress plays the sound again and clears
    /// the flag.
    /// </summary>
    bool isNotDrag = false;

    //设置兵卡
    public static SoldierCard Create(GameObject parent, PlayerSoldier pSoldier)
    {
        // A null soldier creates nothing and returns null, so callers must check the result.
        if (null == pSoldier)
            return null;

        GameObject prefab = ManagerHelper.GetResManager().GetSharedGameObject("SoldierCard");
        GameObject go = PublicTools.NewGameObject(prefab, Vector3.zero, parent);
        go.name = pSoldier.keyId.ToString();
        // Copying the parent's layer puts the card on the same layer as the UI it sits in, so that
        // layer's camera draws it and hit-tests it.
        go.layer = parent.layer;

        SoldierCard soldierCardScript = go.GetComponent<SoldierCard>();
        soldierCardScript.UpdateSoldier(pSoldier);

        return soldierCardScript;
    }

    void Awake()
    {
        // Each card listens for the lock response under this event name, and OnDestroy removes the
        // listener by the same name.
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.soldierHandler.lockSoldier", OnNetSoldierLock);
    }

    void OnDestroy()
    {
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.soldierHandler.lockSoldier");
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {    
    }

    public PlayerSoldier GetSoldier()
    {
        return soldierData;
    }

    public bool GetSellMark()
    {
        return sellMark;
    }


    public void OnClick()
    {
        // Without soldier data or an owner the click is ignored in both modes.
        if (null == soldierData)
            return;

        if (null == iSoldierCard)
            return;

        if (Mode.Normal == curMode)
        {
            iSoldierCard.ShowSoldierCardInfo(soldierData);
        }
        else if (Mode.Sell == curMode)
        {
            //已锁定兵种无法选择
            if (soldierData.locked == 1 || soldierData.locked == 2)
                return;

            // sellMark is not flipped here; it changes only through SetSellTag or SwitchMode, so
            // add versus remove follows the last mark set on this card.
            if (sellMark)
            {
                iSoldierCard.RemoveFromSellList(this);
            }
            else
            {
                iSoldierCard.AddToSellList(this);
            }
        }
    }
    //拖拽到兵团
    public void OnPress(bool state)
    {
        // In Sell mode presses are ignored entirely, leaving dragOperate and the scroll component
        // as they were.
        if (Mode.Sell == curMode)
            return;

        // Reset on both press and release so the next OnDrag chooses between scroll and drag
        // afresh.
        dragOperate = DragOperate.None;

        if (!state)
        {
            UISpriteCursor.Clear();
            // On release the drag is cancelled unless the pointer is over an object tagged
            // RoleObject.
            if (UICamera.hoveredObject == null || UICamera.hoveredObject.tag.Equals("RoleObject") == false)
            {
                if (null != iSoldierCard)
                {
                    iSoldierCard.CancelDragSoldierCard(soldierData);
                }
            }
            if (isNotDrag)
            {
                transform.GetComponent<UIPlaySound>().Play();
                isNotDrag = false;
            }
			// Turns list scrolling back on at every release, undoing the disable made when a card
			// drag started.
			GetComponent<UIDragScrollView>().enabled = true;
        }
    }

    public void OnDrag(Vector2 delta)
    {
        if (Mode.Sell == curMode)
            return;

        if (null == soldierData)
            return;

        // Only the first drag event of a press decides. For example, delta (2, 5) is more vertical
        // than horizontal and may start a card drag, while (5, 2) makes the press scroll the list.
        if (DragOperate.None == dragOperate)
        {
            bool canDrag = false;
            if (Mathf.Abs(delta.y) > Mathf.Abs(delta.x))
            {
                canDrag = true;
            }
            else
            {
                canDrag = false;
            }

            // While a guide step is running (currentId not 0), a drag in any direction may lift
            // the card.
            if (GuideHelpManager.GetInstance().currentId != 0)
            {
                canDrag = true;
            }
            
			// A card whose useTag is showing never starts a drag and scrolls the list instead.
			if (IsUsed() == false && canDrag == true)
            {
                dragOperate = DragOperate.Drag;                //禁用拖拽列表
				GetComponent<UIDragScrollView>().enabled = false;
             
                if (null != iSoldierCard)
                {
                    // With BasedOnDelta, NGUI sends a click only if the touch moved little, so
                    // releasing after a card drag does not also count as a click.
                    UICamera.currentTouch.clickNotification = UICamera.ClickNotification.BasedOnDelta;
                    iSoldierCard.StartDragSoldierCard(soldierData);
                }
                transform.GetComponent<UIPlaySound>().Play();
                isNotDrag = true;
            }
            else
            {
                dragOperate = DragOperate.Scroll;
            }
        }
    }

    public void OnDrop(GameObject obj)
    {
        if (Mode.Sell == curMode)
            return;

        if (null != iSoldierCard)
        {
            iSoldierCard.DropDraggingSoldier(soldierData);
        }
    }

    public void UpdateSoldier(PlayerSoldier pSoldier)
    {
        // The reference is stored before the null check, so a null soldier clears the data and
        // leaves the widgets showing the old soldier.
        soldierData = pSoldier;

        //修改兵种显示
        if (null == pSoldier)
            return;

        roleImage.spriteName = PublicTools.GetSoldierHeadName(pSoldier.GetModelData().Skl,pSoldier.GetModelData().Grade);

        roleImage.MakePixelPerfect();
        roleImage.transform.localScale = new Vector2(0.9f,0.9f);


        roleName.text = pSoldier.GetBaseData().Name;
        // NGUI colour markup tints "/max" and closes with [-]; lv 5 and maxLv 30 show as "5/30"
        // with "/30" coloured.
        levelLabel.text = pSoldier.lv + "[ACD3F4]/" + pSoldier.maxLv + "[-]";
        consumeLabel.text = pSoldier.SoldierFood.ToString();

        //锁定或使用中,unused or locked or using or guarding
        useTag.SetActive(pSoldier.mark == 1 || pSoldier.mark == 2);

        UpdateTag();

        UpdateStars(pSoldier.star, pSoldier.evolve);

        // Each frame sprite name ends in "0" plus the star number, so star 3 gives
        // "Barrack_di_03".
        m_background.spriteName = SetBackgrounDynamic(pSoldier.star);
        m_headBackground.spriteName = SetHeadBackgroundDynamic(pSoldier.star);
        m_nameBackground.spriteName = SetSoldierNameBackgroundDynamic(pSoldier.star);

        spType.spriteName = "Fight_leixing" + soldierData.GetModelData().Type;
    }

    private string SetBackgrounDynamic(int star)
    {

        string name = "Barrack_di_0"+star;

        return name;
    }

    private string SetHeadBackgroundDynamic(int star)
    {

        string name = "Public_head_kuang_0" + star;

        return name;
    }

    private string SetSoldierNameBackgroundDynamic(int star)
    {

        string name = "Barrack_mdi_0" + star ;

        return name;
    }


    /// <summary>
    /// Maps a star count to one of four entries: up to 3 gives list[0], 4–5 gives list[1], 6–7
    /// gives list[2], exactly 8 gives list[3], and anything higher gives an empty string. Star 8
    /// needs at least four entries.
    /// </summary>
    private string GetSpriteNameByStarLv(List<string> list,int star)
    {

        if(star <= 3)
        {

            return list[0];
        }
        else if(star <= 5)
        {
            return list[1];
        }
        else if(star <= 7)
        {
            return list[2];
        }
        else if(star == 8)
        {
            return list[3];
        }
        else
            return string.Empty;
    }

    //设置接口
    public void SetInterface(ISoldierCard iSoldierCard)
    {
        // Must be set before clicks, drags or drops can reach the owner.
        this.iSoldierCard = iSoldierCard;
    }

    //切换兵卡显示模式
    public void SwitchMode(Mode mode)
    {
        // Leaving Sell mode clears sellMark; entering it keeps whatever mark was already set.
        curMode = mode;
        sellMask.SetActive(curMode == Mode.Sell);

        if (Mode.Normal == mode)
        {
            sellMark = false;
        }

        UpdateTag();
    }

    //设置兵种卡出售标识
    public void SetSellTag(bool sellMark)
    {
        // Refreshes the tag at once, so a mark set in Sell mode shows as the tick sprite.
        this.sellMark = sellMark;
        UpdateTag();
    }

    //设置兵种卡使用中标识
    public void SetUseTag(bool isUsed)
    {
        // Unlike UpdateSoldier, this sets the used state directly without looking at the soldier's
        // mark.
        useTag.SetActive(isUsed);
    }

    public bool IsUsed()
    {
        // activeInHierarchy is false whenever the card or any parent is inactive, even if useTag
        // itself is set active.
        return useTag.activeInHierarchy;
    }

    //更新兵星
    void UpdateStars(int realstar,int star)
    {
        // Passes the player soldier's star and evolve values, in that order, to the star
        // controller.
        m_starSprite.SetTeamLevel(realstar, star,true);
    }
    public void UpdateTag()
    {
        // Normal mode shows a lock or unlock sprite. Sell mode shows a locked sprite for locked
        // soldiers, and a ticked or unticked box for the rest depending on sellMark.
        if (null == soldierData)
            return;

        if (Mode.Normal == curMode)
        {
            if (soldierData.locked == 1 || soldierData.locked == 2)
            {
                //locking.
                tag.spriteName = "Barrack_lock_01";
            }
            else
            {
                tag.spriteName = "Barrack_lock_02";
            }
        }
        else
        {
            if (soldierData.locked == 1 || soldierData.locked == 2)
            {
                //already locked.
                tag.spriteName = "Barrack_lock_03";
            }
            else
            {
                if (sellMark)
                {
                    tag.spriteName = "Barrack_duigou_01";
                }
                else
                {
                    tag.spriteName = "Barrack_duigou_02";
                }
            }
        }
    }

    void OnNetSoldierLock(EventCustom ev)
    {
        int errCode = ev.GetInt("ErrCode");
        // -1 means success; any other code shows the error box and leaves the tag unchanged.
        if (-1 != errCode)
        {
            UIMessageBox.ShowErrorCodeBox(errCode);
            return;
        }

        UpdateTag();
    }
}
