/*
 * Runs the friends screen. Awake publishes the controller through the static Instance field,
 * registers eight net listeners that OnDestroy removes again, loads the friend list, pending
 * applications and invite reward table, and sorts the friends; Start then sets up the binding
 * panel, the friend rows with their trailing tiles, and the reward rows. Button handlers send
 * requests, and each OnNet handler acts only when ErrCode is -1, using state read at reply time:
 * FriendTempObj, friendTemp and markTemp for single-row actions, and helpMark to tell a one-key
 * help reply from a single one. The static page field can open the second page on entry.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using LuaFramework;

public class FriendController : MonoBehaviour
{

    /// <summary>
    /// OnNetDealFriendApply adds this record to the friend data when markTemp is nonzero and always
    /// drops the application by its playerId; after construction this class only reads it.
    /// </summary>
    public Friend friendTemp = new Friend();
    private GameObject parendObj;
    private GameObject parendApplyObj;

    /// <summary>
    /// Set in Awake to the most recently awakened controller.
    /// </summary>
    public static FriendController Instance = null;
    public GameObject ClickFriendPanel;
    public UILabel ApplyFriendNum;
    public UIGrid friendGrid;
    public GameObject friendHeartShow;
    public UIGrid friendApplyGrid;
    public UIGrid InviteFriendsGrid;
    public GameObject RightShow;
    public GameObject LeftShow;
    public GameObject boxApplyEmpty;
    public FriendEveryInfo FriendTempObj;                                       //当前点击对象
    private List<Friend> friendList;
    private List<FriendApply> friendApplyList;
    /// <summary>
    /// Every friend row built by UpdateFriendScrollView, kept so a one-key help reply can update
    /// them all; rows destroyed later stay in the list and are skipped by the null check in
    /// OnNetHelpFriendApply.
    /// </summary>
    private List<FriendEveryInfo> tempFriendEveryInfo = new List<FriendEveryInfo>();
    private List<FriendApplyRewardDB> apllyRewardList;
    /// <summary>
    /// Target height in pixels for soldier head icons in the reward rows; the width is scaled by
    /// the same factor.
    /// </summary>
    private const float percent = 76.0f;
    /// <summary>
    /// Picks the branch in OnNetDealFriendApply: 0 shows NoSelectHelp and adds nothing, while any
    /// other value adds friendTemp to the friend data and shows SelectHelp.
    /// </summary>
    public int markTemp = 0;

    public GameObject page1;
    public GameObject page2;
    /// <summary>
    /// Static, so a value set before this scene loads survives the load; Start opens page2 when it
    /// is above 0 and then resets it, so the next entry defaults to page1.
    /// </summary>
    public static int page;

    /// <summary>
    /// The -100 start value is replaced in Awake from the player info; a value of -1 makes
    /// InitFriendInfo show NoBindingPanel instead of the friend views.
    /// </summary>
    private int PlId = -100;


    void Awake()
    {
        Instance = this;
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.searchFriend", OnNetSearchFriend);                       //搜索
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.disposeApplication", OnNetDealFriendApply);             //处理
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.helpFriend", OnNetHelpFriendApply);                     //协助
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.entryFriendRoom", OnNetFriendRoomApply);                //进入协助房间
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.sendFriendInvitation", OnNetApplyFriend);               //发送申请
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.closeFriendApplication", OnNetCloseApplyFriend);        //关闭申请面板
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.sendApplyData", OnNetCommondData);                      //加好友提示信息
        EventDispatcher.GetInstance().RegisterNetEventListener("connector.friendHandler.deleteFriend", OnNetFriendDelApply);                    //删除好友

        friendList = PlayerDataManager.GetInstance().GetFriendDate();
        friendApplyList = PlayerDataManager.GetInstance().GetFriendApplyDate();
        PlId = ManagerHelper.GetGameDataManager().GetPlayerInfo().PlId;
        apllyRewardList = SQLiteDataManager.GetInstance().GetFriendApplyInfoList();
        parendObj = friendGrid.gameObject;
        parendApplyObj = friendApplyGrid.gameObject;

        //用于等级排序和id 排序
        friendList.Sort((Friend x, Friend y) =>
        {
            if (x.level != y.level)
            {
                return x.level - y.level;
            }
            else
            {
                return x.playerId - y.playerId;
            }
        });

    }

    void OnDestroy()
    {
        // Each route unregistered here matches one registered in Awake, so a route added there
        // needs a matching line here.
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.searchFriend");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.disposeApplication");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.helpFriend");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.entryFriendRoom");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.sendFriendInvitation");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.closeFriendApplication");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.sendApplyData");
        EventDispatcher.GetInstance().UnRegisterNetEventListener("connector.friendHandler.deleteFriend");
    }

    private void OnNetApplyFriend(EventCustom ev)
    {
        int mark = ev.GetInt("ErrCode");

        if (mark != -1)
        {
            UIMessageBox.ShowErrorCodeBox(mark);
            return;
        }
        // Only a successful reply reaches SetPlayerIntNumAdd; the reward rows built in Start are
        // not redrawn here.
        PlayerDataManager.GetInstance().SetPlayerIntNumAdd();
    }
    //搜索朋友
    private void OnNetSearchFriend(EventCustom ev)
    {

        int mark = ev.GetInt("ErrCode");

        if (mark != -1)
        {
            UIMessageBox.ShowErrorCodeBox(mark);
            return;
        }
        UIMessageBox.ShowInfoBox("添加好友成功");
    }
    //同意or拒绝朋友
    private void OnNetDealFriendApply(EventCustom ev)
    {
        int mark = ev.GetInt("ErrCode");

        if (mark != -1)
        {
            UIMessageBox.ShowErrorCodeBox(mark);
            return;
        }
        // Both answer buttons on the clicked row are hidden, whichever choice was made.
        FriendTempObj.transform.FindChild("CancleBut").gameObject.SetActive(false);
        FriendTempObj.transform.FindChild("AcceptBut").gameObject.SetActive(false);
        if (markTemp == 0)
        {
            FriendTempObj.NoSelectHelp.SetActive(true);
            FriendTempObj.SelectHelp.SetActive(false);
        }
        else
        {
            PlayerDataManager.GetInstance().AddFriendListeInfo(friendTemp);        
            FriendTempObj.NoSelectHelp.SetActive(false);
            FriendTempObj.SelectHelp.SetActive(true);
        }

        // This runs in both branches, so the application is dropped from the stored list whether
        // or not the friend was added.
        PlayerDataManager.GetInstance().SetDeleteFriendApply(friendTemp.playerId);
    }
    //帮助好友
    private void OnNetHelpFriendApply(EventCustom ev)
    {
        // helpMark is 1 only while a one-key help request is pending. It then goes back to 0 and,
        // if ErrCode shows success, updates every listed friend.
        if (helpMark == 0)
        {
            int mark = ev.GetInt("ErrCode");

            if (mark != -1)
            {
                UIMessageBox.ShowErrorCodeBox(mark);
                return;
            }
            // Single help: only the clicked row switches to NoSelectHelp, and only its friend is
            // marked as helped in the stored data.
            FriendTempObj.NoSelectHelp.SetActive(true);
            FriendTempObj.SelectHelp.SetActive(false);
            PlayerDataManager.GetInstance().SetFriendHelpDate(FriendTempObj.friendPlayerId);
        }
        else if(helpMark == 1)
        {
            helpMark = 0;
            int mark = ev.GetInt("ErrCode");

            if (mark != -1)
            {
                UIMessageBox.ShowErrorCodeBox(mark);
                return;
            }
            for (int i = 0; i < tempFriendEveryInfo.Count; i++)
            {
                // Unity's overloaded null check is true for rows already destroyed, for example by
                // OnNetFriendDelApply, so those rows are skipped.
                if (tempFriendEveryInfo[i] != null)
                {
                    tempFriendEveryInfo[i].NoSelectHelp.SetActive(true);
                    tempFriendEveryInfo[i].SelectHelp.SetActive(false);
                    PlayerDataManager.GetInstance().SetFriendHelpDate(tempFriendEveryInfo[i].friendPlayerId);
                }
            }
        }
    }

    //删除好友
    private void OnNetFriendDelApply(EventCustom ev)
    {
        int mark = ev.GetInt("ErrCode");

        if (mark != -1)
        {
            UIMessageBox.ShowErrorCodeBox(mark);
            return;
        }
        // DestroyImmediate removes the row at once, so the Reposition on the next line lays out
        // the grid without it; a deferred Destroy would still leave the child in place for that
        // call.
        DestroyImmediate(FriendTempObj.gameObject);
        friendGrid.Reposition();
    }

    //协助好友进房间
    private void OnNetFriendRoomApply(EventCustom ev)
    {
        int mark = ev.GetInt("ErrCode");

        if (mark != -1)
        {
            UIMessageBox.ShowErrorCodeBox(mark);
            return;
        }
        // The isNotFriend flag and the FriendFight battle type are both set before the scene
        // change starts.
        PlayerDataManager.GetInstance().isNotFriend.SetValue(true);
        FightDataManager.Instance().SetBattle(FriendFight.Name);
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.FriendFight);
    }



    void Start()
    {
        // All three calls read data loaded in Awake, which Unity runs before Start.
        InitFriendInfo();
        UpdateFriendScrollView();
        InitApplyFriendList();
        if (page > 0)
        {
            page = 0;
            page1.SetActive(false);
            page2.SetActive(true);
        }
    }

    //刷新查询页面
    private void InitApplyFriendList()
    {
        // Row i of the reward table fills the i-th child of LeftShow, so LeftShow needs at least
        // as many children as apllyRewardList has entries, or GetChild fails; palyerInNum is
        // compared with each row's Num threshold below.
        int palyerInNum = ManagerHelper.GetGameDataManager().GetPlayerInfo().InNum;
        //奖励显示
        string name = string.Empty;
        PlId = ManagerHelper.GetGameDataManager().GetPlayerInfo().PlId;
        for (int i = 0; i < apllyRewardList.Count; i++)
        {
            Transform trans = LeftShow.transform.GetChild(i);

            //显示类型
            int type = apllyRewardList[i].ItemType;
            //奖励类型
            int iconType = apllyRewardList[i].Icon;
            //奖励的 ID
            int Id = apllyRewardList[i].ItemId;
            //该奖励 需要大于的数字
            int num = apllyRewardList[i].Num;

            //==========钻石

            if (type == 2)
            {
                // Type 2 takes its display name from item 1003 and one of five sprites by Icon; an
                // Icon outside 1 to 5 keeps whatever sprite the row already had.
                name = ManagerHelper.GetDBDataManager().GetItemInfoData(1003).Name;

                if (iconType == 1)
                {
                    trans.FindChild("RewardValue").GetComponent<UISprite>().spriteName = "MailReward_2";
                }
                else if (iconType == 2)
                {
                    trans.FindChild("RewardValue").GetComponent<UISprite>().spriteName = "Shop_zuanshi_1";
                }
                else if (iconType == 3)
                {
                    trans.FindChild("RewardValue").GetComponent<UISprite>().spriteName = "Shop_zuanshi_2";
                }
                else if (iconType == 4)
                {
                    trans.FindChild("RewardValue").GetComponent<UISprite>().spriteName = "Shop_zuanshi_3";
                }
                else if (iconType == 5)
                {
                    trans.FindChild("RewardValue").GetComponent<UISprite>().spriteName = "Shop_zuanshi_4";
                }
                trans.FindChild("RewardHead").gameObject.SetActive(false);
                trans.FindChild("RewardValue").gameObject.SetActive(true);
                //==========金币
            }
            else if (type == 3)//金币
            {
                // Type 3 takes its name from item 1004 and uses the same sprite whatever its Icon
                // is.
                name = ManagerHelper.GetDBDataManager().GetItemInfoData(1004).Name;
                trans.FindChild("RewardValue").GetComponent<UISprite>().spriteName = "Shop_zuanshi_2";
                trans.FindChild("RewardHead").gameObject.SetActive(false);
                trans.FindChild("RewardValue").gameObject.SetActive(true);
                //==========兵
            } 
            else if (type == 5)
            {
                // Type 5 looks up a soldier by ItemId, uses its name, and shows its head sprite in
                // place of the RewardValue sprite.
                SoldierBase soldierTemp = SQLiteDataManager.GetInstance().GetSoldierData(Id);
                string starLevelTemp = soldierTemp.Star.ToString();
                string nameTemp = soldierTemp.Name.ToString();
                name = nameTemp;

                UISprite headIcon = trans.FindChild("RewardHead").GetComponent<UISprite>();
                //部队用图集
                headIcon.gameObject.SetActive(true);
                trans.FindChild("RewardValue").gameObject.SetActive(false);
                headIcon.spriteName = PublicTools.GetSoldierHeadAllName(soldierTemp.GetModelData().Skl, soldierTemp.GetModelData().Grade);

                // MakePixelPerfect sets the sprite's native size, which is then scaled to a height
                // of 76 while keeping the aspect ratio: a 100 x 152 head gives fTemp 0.5 and ends
                // at 50 x 76.
                headIcon.MakePixelPerfect();
                float fTemp = percent / headIcon.height;
                headIcon.SetDimensions((int)(headIcon.width * fTemp), (int)percent);
            }

            // name is declared outside the loop, so a row whose type is not 2, 3 or 5 shows the
            // previous row's name, or an empty one on the first row.
            trans.FindChild("NumValue").GetComponent<UILabel>().text = "X" + num.ToString();
            trans.FindChild("Value").GetComponent<UILabel>().text = name + "X" + apllyRewardList[i].ItemNum.ToString();

            // A row counts as reached when InNum is at least its Num: InNum 3 against Num 5 hides
            // RewardShow and uses the second icon.
            if (palyerInNum >= num)
            {
                trans.FindChild("RewardShow").gameObject.SetActive(true);
                trans.FindChild("OneShow").GetComponent<UISprite>().spriteName = "Friends_tubiao1";
                // Only the reached case resets the color to opaque white; the other branch leaves
                // the existing color.
                trans.FindChild("OneShow").GetComponent<UISprite>().color = new Color(1, 1, 1, 1);
            }
            else
            {
                trans.FindChild("RewardShow").gameObject.SetActive(false);
                trans.FindChild("OneShow").GetComponent<UISprite>().spriteName = "Friends_tubiao2";
            }
        }
    }
    //刷新好友列表
    private void InitFriendInfo()
    {
        //小心心是否显示
        friendHeartShow.SetActive(PlayerDataManager.GetInstance().VersionDataTemp.Value.fApplyIsNotOpen);
        // PlId -1 shows NoBindingPanel and hides the info and support views; any other value does
        // the reverse.
        if (PlId == -1)
        {
            RightShow.transform.FindChild("NoBindingPanel").gameObject.SetActive(true);
            RightShow.transform.FindChild("ShowInfo").gameObject.SetActive(false);
            RightShow.transform.FindChild("SupportView").gameObject.SetActive(false);
        }
        else
        {
            RightShow.transform.FindChild("NoBindingPanel").gameObject.SetActive(false);
            RightShow.transform.FindChild("ShowInfo").gameObject.SetActive(true);
            RightShow.transform.FindChild("SupportView").gameObject.SetActive(true);
        }    
    }


    void Update()
    {

    }

    //查看邀请信息
    public void ClickClickFriendApply()
    {
        // OnNetCommondData handles the reply and is what builds and opens the application panel.
        NetManager.CommonDataReq.SendRequestGetApplyFriendData();
    }
    /// <summary>
    /// Set to 1 only by a confirmed one-key help, and read by OnNetHelpFriendApply to pick the
    /// batch branch.
    /// </summary>
    private int helpMark = 0;
    //一键协助
    public void ClickOneKeyHelpFriend()
    {
        int haveHelpTimes = ManagerHelper.GetGameDataManager().GetPlayerInfo().FHTime;
        // The limit of 20 is fixed here; reaching it returns before friends are counted or a
        // confirmation is shown.
        int maxHelpTimes = 20;
        if (haveHelpTimes >= maxHelpTimes)
        {
            UIMessageBox.ShowInfoBox("@Friend_warn_limit_help");
            return;
        }

        int canHelpIsNotCount = 0;
        for (int i = 0; i < friendList.Count; i++)
        {
            // Only friends whose canHelp is 1 count; if there are none, a tip is shown and no
            // dialog opens.
            if (friendList[i].canHelp == 1)
            {
                ++canHelpIsNotCount;
            }
        }

        if (canHelpIsNotCount == 0)
        {
            UIMessageBox.ShowInfoBox("@Friend_help_tips");
            return;
        }


        FriendHelpOpenAction.Create(haveHelpTimes, maxHelpTimes, (bool isConfirm) =>
        {
            if (isConfirm)
            {
                // helpMark is set before the request goes out, so the reply is handled as a
                // one-key help.
                helpMark = 1;
                NetManager.FriendDataReq.SendRequestHelpFriendData(0, 1);
            }
        });


    }


    //申请列表数据 回应
    private void OnNetCommondData(EventCustom ev)
    {
        int mark = ev.GetInt("ErrCode");
        if (mark != -1)
        {
            UIMessageBox.ShowErrorCodeBox(mark);
            return;
        }
        // Success hides the heart marker and sets fApplyVersionTemp to 1 before the application
        // list is read again.
        friendHeartShow.SetActive(false);
        //小心心没有了
        PlayerDataManager.GetInstance().VersionDataTemp.Value.fApplyVersionTemp = 1;
        friendApplyList = PlayerDataManager.GetInstance().GetFriendApplyDate();
        //刷新下请求界面
        int count = friendApplyList.Count;

        GameObject luaObj = GetLuaBehaviour.LuaInstance.GetGameObject("ApplyInfo");

        // Each reply adds one new row per application without clearing the grid;
        // ClickCancelFriendApply clears it when the panel closes, so rows do not pile up across
        // openings.
        for (int i = 0; i < count; i++)
        {
            GameObject clone = PublicTools.NewGameObject(luaObj, Vector3.zero, parendApplyObj);
            clone.layer = parendApplyObj.gameObject.layer;
            FriendEveryInfo everyInfo = clone.GetComponent<FriendEveryInfo>();
            everyInfo.SetFriendApplyInfo(friendApplyList[i]);
        }

        boxApplyEmpty.SetActive(count == 0);

        ClickFriendPanel.SetActive(true);
        friendApplyGrid.Reposition();
    }

    //关闭申请面板 并销毁所有
    public void ClickCancelFriendApply()
    {
        // Rows are cleared and the panel is hidden straight away, without waiting for the close
        // reply; OnNetCloseApplyFriend only reports an error.
        LuaFramework.Util.ClearChild(friendApplyGrid.transform);
        ClickFriendPanel.SetActive(false);
        NetManager.FriendDataReq.SendRequestCloseFriendApplyData();
    }

    //关闭申请面板 请求回应
    private void OnNetCloseApplyFriend(EventCustom ev)
    {
        int mark = ev.GetInt("ErrCode");

        if (mark != -1)
        {
            UIMessageBox.ShowErrorCodeBox(mark);
            return;
        }
    }



    //问号
    public void ClickClickProblemButton()
    {
        UIMessageBox.ShowInformation(1, Localization.Get("Friend_FriendController_help1"), Localization.Get("Friend_FriendController_help2"));
    }

    public void ClickClickPlusOne()
    {

    }

    //+1问号，给玩家的提示
    public void ClickFriendPlusOne()
    {
        UIMessageBox.ShowInformation(1, Localization.Get("Friend_FriendController_help3"), Localization.Get("Friend_FriendController_help4"));
    }

    public void ClickClickPlusLast()
    {
    }

    //取消按钮
    public void ClickCanleButton()
    {
        // Resets the battle type to NoneFight before sending the version request with scene.
        FightDataManager.Instance().SetBattle(NoneFight.Name);
        NetManager.VersionReq.SendRequestVersionWithScene();
    }

    //更新好友界面
    private void UpdateFriendScrollView()
    {
        int count = friendList.Count;

        // The label shows friendList.Count.
        ApplyFriendNum.text = count.ToString();

        GameObject luaObj = GetLuaBehaviour.LuaInstance.GetGameObject("FriendNew");

        for (int i = 0; i < count; i++)
        {
            GameObject clone = PublicTools.NewGameObject(luaObj, Vector3.zero, parendObj);
            clone.layer = parendObj.gameObject.layer;
            FriendEveryInfo everyInfo = clone.GetComponent<FriendEveryInfo>();
            everyInfo.SetFriendInfo(friendList[i]);
            // Each row is recorded here for the one-key help update.
            tempFriendEveryInfo.Add(everyInfo);
        }
        // The trailing tiles are created after all friend rows, so Reposition places them last.
        InitLastGrid();
        friendGrid.Reposition();
    }

    /// <summary>
    /// 初始绑定id 和分享
    /// </summary>
    private void InitLastGrid()
    {
        // FriendLastGrid1 is always added, and FriendLastGrid2 only when ConfigManager.facebook is
        // true, giving one or two tiles after the friends.
        GameObject luaObj = GetLuaBehaviour.LuaInstance.GetGameObject("FriendLastGrid1");

        GameObject clone = PublicTools.NewGameObject(luaObj, Vector3.zero, parendObj);
        clone.layer = parendObj.gameObject.layer;
        if (ConfigManager.facebook)
        {
            luaObj = GetLuaBehaviour.LuaInstance.GetGameObject("FriendLastGrid2");
            clone = PublicTools.NewGameObject(luaObj, Vector3.zero, parendObj);
            clone.layer = parendObj.gameObject.layer;
        }
    }

    public void ClickAccessPlatform()
    {
        if (PlId == -1)
        {
            UIMessageBox.ShowMessageBox("需要接入XXX平台, 确定要接入吗?", (bool res, string text) =>
            {
                if (res)
                {
                }
            });
        }
        else
        {
        }
    }
}
