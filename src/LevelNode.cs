/*
 * Controls one level button on the map. InitLevelNode turns the difficulty and levelID into a
 * copies id, shows earned stars and friend heads, sets the lock state from the player's progress,
 * and picks sprites by level kind. A click on an unlocked node is checked against chapter progress
 * for difficulties 2 and 3, then handed to battleCallback with the copies id. UnlockLevelNode
 * plays the unlock sound and shows the button again one second later.
 */
using UnityEngine;
using System.Collections.Generic;

public class LevelNode : MonoBehaviour
{
    /// <summary>
    /// Node number within its chapter; node 1 is unlocked unless the whole chapter is locked.
    /// </summary>
    public int levelID = 1;
    public bool isBossLevel = false;
    public UISprite background;
    public UILabel levelLabel;
    public UIGrid starGrid;
    public UIButton levelButton;
    public bool unlockState = false;

    public delegate void BattleDelegate(int levelID);
    /// <summary>
    /// Receives the copies id of the clicked node, not its levelID.
    /// </summary>
    public BattleDelegate battleCallback = null;

    //临时为节点编号
    private int _copiesId;

    //对应好友
    private List<Friend> friendList;

    public int GetCopiesId()
    {
        return _copiesId;
    }

    //初始化副本节点
    public void InitLevelNode(int dupDiff, bool chapterLocked)
    {
        // Must come first, because Init, InitFriend and every lock check read _copiesId.
        _copiesId = PublicTools.GetChapterCopiesId(dupDiff, levelID);
        Init();
        // Friend heads are added only when the chapter is not locked.
        InitFriend(!chapterLocked);
        if (chapterLocked)
        {
            SetLockState(false);
        }
        else
        {
            if (levelID == 1)
            {
                SetLockState(true);
            }
            else
            {
                if (dupDiff == (int)DungeonsDiff.DUP_NORMAL)
                {
                    // Unlocked when the id is at or below the progress for its difficulty. For
                    // example, id 10005 with DupNow 10005 is open, but 10006 is not.
                    SetLockState(_copiesId <= ManagerHelper.GetGameDataManager().GetPlayerInfo().DupNow);
                }
                else if (dupDiff == (int)DungeonsDiff.DUP_DIFF)
                {
                    SetLockState(_copiesId <= ManagerHelper.GetGameDataManager().GetPlayerInfo().DiffProgress);
                }
                else if (dupDiff == (int)DungeonsDiff.DUP_SUPER)
                {
                    SetLockState(_copiesId <= ManagerHelper.GetGameDataManager().GetPlayerInfo().SuperProgress);
                }
                else
                {
                    // Any other difficulty leaves the node locked.
                    SetLockState(false);
                }
            }
        }

        //按钮特殊判断
        CopiesDB copiesData = SQLiteDataManager.GetInstance().GetCopiesDBData(_copiesId);
        // Gold and track levels use fixed button sprites; only the other levels get a background
        // sprite set.
        if (copiesData.CopiesType == CopiesType.GOLD)
        {
            levelButton.normalSprite = "Instance_Checkpoint_7";
            levelButton.hoverSprite = "Instance_Checkpoint_7";
            levelButton.pressedSprite = "Instance_Checkpoint_7";
            levelButton.disabledSprite = "Instance_Checkpoint_8";
        }
        else if (copiesData.CopiesType == CopiesType.TRACK)
        {
            levelButton.normalSprite = "Instance_Checkpoint_9";
            levelButton.hoverSprite = "Instance_Checkpoint_9";
            levelButton.pressedSprite = "Instance_Checkpoint_9";
            levelButton.disabledSprite = "Instance_Checkpoint_10";
        }
        else
        {
            // For a difficulty outside 1 to 3, the background keeps its current sprite and the
            // button copies it.
            if (dupDiff == 1)
            {
                background.spriteName = isBossLevel ? "Instance_Checkpoint_3" : "Instance_Checkpoint_1";
            }
            else if (dupDiff == 2)
            {
                background.spriteName = isBossLevel ? "Instance_checkpoint_kunnanBOSS" : "Instance_checkpoint_kunnan";
            }
            else if (dupDiff == 3)
            {
                background.spriteName = isBossLevel ? "Instance_checkpoint_emengBOSS" : "Instance_checkpoint_emeng";
            }
            levelButton.normalSprite = levelButton.hoverSprite = levelButton.pressedSprite = background.spriteName;
            levelButton.disabledSprite = isBossLevel ? "Instance_Checkpoint_4" : "Instance_Checkpoint_2";
        }
    }
    //初始化节点基本状况
    private void Init()
    {
        levelLabel.text = levelID.ToString();
        var normalCopies = PlayerDataManager.GetInstance().GetNormalCopiesData(_copiesId);
        int star = 0;
        // With no saved record, zero stars are shown.
        if (normalCopies != null)
        {
            star = normalCopies.star;
        }
        UpdateStar(star);
    }

    //初始化关卡基本信息
    public void InitFriend(bool isNotShow)
    {
        // When false, nothing is added; InitLevelNode passes true for chapters that are not
        // locked.
        if (isNotShow)
        {
            friendList = PlayerDataManager.GetInstance().GetFriendDiInfo(_copiesId);
            if (friendList != null)
            {
                var stageFriendinfo = GetLuaBehaviour.LuaInstance.GetGameObject("FriendStageHead");
                // The head object is parented under this node and receives the friend list and
                // levelID.
                GameObject obj = PublicTools.NewGameObject(stageFriendinfo, Vector3.zero, gameObject);
                obj.GetComponent<FriendHeadDeal>().SetFriendInfoDeal(friendList, levelID);
            }
        }
    }

    //设置节点关卡解锁状态
    public void SetLockState(bool unlock)
    {
        unlockState = unlock;

        if (unlock)
        {
            CopiesDB copiesData = SQLiteDataManager.GetInstance().GetCopiesDBData(_copiesId);
            levelLabel.gameObject.SetActive(true);
            // Boss, track and gold nodes show no number, even when unlocked.
            if (isBossLevel || copiesData.CopiesType == CopiesType.TRACK || copiesData.CopiesType == CopiesType.GOLD)
            {
                levelLabel.gameObject.SetActive(false);
            }
            levelButton.GetComponent<BoxCollider>().enabled = true;
            // The second argument applies the state immediately instead of fading into it.
            levelButton.SetState(UIButtonColor.State.Normal, true);
        }
        else
        {
            levelLabel.gameObject.SetActive(false);
            levelButton.GetComponent<BoxCollider>().enabled = false;
            levelButton.SetState(UIButtonColor.State.Disabled, true);
        }
    }

    public void UnlockLevelNode()
    {
        // Needs an object tagged stageSound with a UIPlaySound component in the scene.
        GameObject.FindGameObjectWithTag("stageSound").GetComponent<UIPlaySound>().Play();
        SetLockState(true);
        // The node is already unlocked, but its button stays hidden for one second until
        // ShowLevelButton, which Invoke finds by name, brings it back.
        levelButton.gameObject.SetActive(false);
        Invoke("ShowLevelButton", 1);
    }

    private void ShowLevelButton()
    {
        levelButton.gameObject.SetActive(true);
    }

    //点击关卡回调
    public void OnLevelButtonClick()
    {
        // Locked nodes ignore clicks even if the collider is on.
        if (!unlockState)
        {
            return;
        }

        CopiesDB copiesData = SQLiteDataManager.GetInstance().GetCopiesDBData(_copiesId);
        PlayerInfo info = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        if (copiesData.DupDiff == 2)
        {
            // Difficulty 2 opens only for chapters before the one holding DupNow. For example, if
            // both give index 3, the click is refused with a tip.
            if (PublicTools.GetChapterCopiesIndex(_copiesId) >= PublicTools.GetChapterCopiesIndex(info.DupNow))
            {
                UIMessageBox.ShowInfoBox(Localization.Format("SystemHelper_tips1", Localization.Format("instance_title_type1", PublicTools.GetChapterCopiesIndex(_copiesId))));
                return;
            }
        }
        else if (copiesData.DupDiff == 3)
        {
            Debug.Log(Localization.Format("instance_title_type2", PublicTools.GetChapterCopiesIndex(_copiesId)));
            // Difficulty 3 follows the same rule, measured against DiffProgress instead.
            if (PublicTools.GetChapterCopiesIndex(_copiesId) >= PublicTools.GetChapterCopiesIndex(info.DiffProgress))
            {
                UIMessageBox.ShowInfoBox(Localization.Format("SystemHelper_tips1", Localization.Format("instance_title_type2", PublicTools.GetChapterCopiesIndex(_copiesId))));
                return;
            }
        }

        // Normal levels, and levels that pass these checks, reach the callback.
        if (battleCallback != null)
        {
            battleCallback(_copiesId);
        }
    }

    //更新星级
    private void UpdateStar(int star)
    {
        for (int i = 0; i < starGrid.transform.childCount; i++)
        {
            // Shows the first star children and hides the rest; for example, 2 stars on a grid of
            // 3 hides the third. Reposition then lays out the shown ones.
            starGrid.transform.GetChild(i).gameObject.SetActive(i < star);
        }
        starGrid.Reposition();
    }
}
