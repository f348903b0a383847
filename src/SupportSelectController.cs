/*
 * Runs the support selection panel before a battle. Awake loads the saved support player and a
 * sorted friend list. Start shows the one return button that fits the current battle type, then
 * shows the cost and builds both grids. Friend and mercenary boxes report their selection back
 * here, and each handler deselects every other box in both grids. The start button passes the
 * chosen support, or null, to supportSelectCallback, and the switch button toggles which grid is
 * visible.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SupportSelectController : MonoBehaviour 
{
    public UISprite friendTag;
    public UISprite mercenaryTag;
    public GameObject friendNode;
    public GameObject mercenaryNode;
    public UIGrid friendGrid;
    public UIGrid mercenaryGrid;
    public UILabel powCostLabel;

    public UILabel m_powShow;

    /// <summary>
    /// friends is sorted in Init; mercenarys is created empty there.
    /// </summary>
    private List<SupportPlayer> friends;
    private List<SupportPlayer> mercenarys;

    /// <summary>
    /// The grid currently shown. It is taken from the saved support player when one exists;
    /// otherwise it stays at the enum's default value.
    /// </summary>
    private SupportType curSupportType;

    /// <summary>
    /// The last chosen support player. It starts as the saved one and is replaced by each selection
    /// handler.
    /// </summary>
    private SupportPlayer support;

    public delegate void ReturnDelegate();
    public delegate void SupportSelectDelegate(SupportPlayer support);

    public ReturnDelegate returnCallback;
    public SupportSelectDelegate supportSelectCallback;

    /// <summary>
    /// Set to true by OnStartButtonClick when any box's SelectLight child is active.
    /// </summary>
    bool isNotFriendLight = false;

	// Use this for initialization
	void Awake () 
    {
        // Init runs in Awake so the lists exist before Start builds the grids from them.
        Init();
	}

    void Start()
    {
        string instanceName = FightDataManager.Instance().CurrentBattle.InstanceName;
        // FindChild returns null for a missing name, so the prefab must contain all seven return
        // children or the .gameObject access throws.
        GameObject returnButton = this.transform.FindChild("ReturnButton").gameObject;
        GameObject returnFriend = this.transform.FindChild("ReturnFriend").gameObject;
        GameObject returnPVP = this.transform.FindChild("ReturnPVP").gameObject;
        GameObject returnSpecial = this.transform.FindChild("ReturnSpecial").gameObject;
        GameObject returnEndLess = this.transform.FindChild("ReturnEndLess").gameObject;
        GameObject returnBoss = this.transform.FindChild("ReturnBoss").gameObject;
        GameObject returnAncient = this.transform.FindChild("ReturnAncient").gameObject;

        // Every return button is hidden first, so only the matching one, or none for an unmatched
        // instance type, ends up visible.
        returnButton.SetActive(false);
        returnFriend.SetActive(false);
        returnPVP.SetActive(false);
        returnSpecial.SetActive(false);
        returnEndLess.SetActive(false);
        returnBoss.SetActive(false);
        returnAncient.SetActive(false);

        if (instanceName == NormalFight.Name)
		{
            returnButton.SetActive(true);
		}
        else if (instanceName == SpecialFight.Name)
        {
            returnSpecial.SetActive(true);
        }
        else if (instanceName == PVPFight.Name && ManagerHelper.GetSceneManager().CurScene == GameScene.BattlePrepare)
        {
            // PVP, endless and boss fights get their return button only when the current scene is
            // battle preparation. In that case they also swap the cost icon for the arena icon
            // next to the cost label.
            returnPVP.SetActive(true);
            this.powCostLabel.transform.parent.FindChild("Icon").gameObject.SetActive(false);
            this.powCostLabel.transform.parent.FindChild("IconArena").gameObject.SetActive(true);
        }else if (instanceName == FriendFight.Name || instanceName == StageFight.Name)
        {
            returnFriend.SetActive(true);
        }
        else if (instanceName == EndLessFight.Name && ManagerHelper.GetSceneManager().CurScene == GameScene.BattlePrepare)
        {
            returnEndLess.SetActive(true);
            this.powCostLabel.transform.parent.FindChild("Icon").gameObject.SetActive(false);
            this.powCostLabel.transform.parent.FindChild("IconArena").gameObject.SetActive(true);
        }
        else if (instanceName == BossFight.Name && ManagerHelper.GetSceneManager().CurScene == GameScene.BattlePrepare)
        {
            returnBoss.SetActive(true);
            this.powCostLabel.transform.parent.FindChild("Icon").gameObject.SetActive(false);
            this.powCostLabel.transform.parent.FindChild("IconArena").gameObject.SetActive(true);
        }
        else if (instanceName == AncientFight.Name)
        {
            returnAncient.SetActive(true);
        }

        this.UpdateInfo();
    }
	
	// Update is called once per frame
	void Update () 
    {
	}

    public void OnReturnAncientClick()
    {
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Ancient);
    }
    public void OnReturnPVPClick()
    {
        ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.Arena);
    }
    /// <summary>
    /// If returnCallback is unset, the click does nothing.
    /// </summary>
    public void OnReturnButtonClick()
    {
        if (returnCallback != null)
            returnCallback();
    }

    public void OnStartButtonClick()
    {
        // Each grid is scanned for boxes whose SelectLight child is active. Children without the
        // matching box component are skipped.
        for (int i = 0; i < this.friendGrid.transform.childCount; i++)
        {
            FriendSupportBox supportBox = this.friendGrid.transform.GetChild(i).GetComponent<FriendSupportBox>();
            if (supportBox == null)
                continue;

            if(this.friendGrid.transform.GetChild(i).FindChild("SelectLight").gameObject.activeSelf)
            {
                isNotFriendLight = true;
            }
        }
        for (int i = 0; i < this.mercenaryGrid.transform.childCount; i++)
        {
            MercenarySupportBox supportBox = this.mercenaryGrid.transform.GetChild(i).GetComponent<MercenarySupportBox>();
            if (supportBox == null)
                continue;

            if (this.mercenaryGrid.transform.GetChild(i).FindChild("SelectLight").gameObject.activeSelf)
            {
                isNotFriendLight = true;
            }
        }
        // support is cleared only while the flag is still false, meaning no scan has found an
        // active SelectLight; the callback then receives null.
        if(!isNotFriendLight)
        {
            this.support = null;
        }

        if (supportSelectCallback != null)
            supportSelectCallback(support);
    }

    public void OnSupportSwitchClick()
    {
        // Any type other than Friend switches to Friend.
        if(curSupportType == SupportType.Friend)
            this.SwitchSupport(SupportType.Mercenary);
        else
            this.SwitchSupport(SupportType.Friend);
    }

    private void SwitchSupport(SupportType type)
    {
        curSupportType = type;
        if (type == SupportType.Friend)
        {
            this.friendNode.SetActive(true);
            this.mercenaryNode.SetActive(false);
        }
        else
        {
            this.friendNode.SetActive(false);
            this.mercenaryNode.SetActive(true);
        }

        this.UpdateSupportTag();
    }

    private void Init()
    {
        this.support = PlayerDataManager.GetInstance().GetSupportPlayer();
        if (this.support != null)
            this.curSupportType = this.support.type;

        this.friends = PlayerDataManager.GetInstance().GetSupportFriendDate();
        // Higher IsNotHelp comes first, then higher level. For example, two entries with equal
        // IsNotHelp and levels 12 and 30 end up with the level 30 entry first.
        friends.Sort((x,y) => 
            {
                if (y.IsNotHelp != x.IsNotHelp)
                    return y.IsNotHelp - x.IsNotHelp;
                else
                    return y.level - x.level; 
            });
        this.mercenarys = new List<SupportPlayer>();
    }

    private IEnumerator UpdateSupport()
    {
        // Each grid gets a tip box instance before its player boxes.
        GameObject ObjTemp = GetLuaBehaviour.LuaInstance.GetGameObject("SupportTipBox");
        GameObject objTempModel = PublicTools.NewGameObject(ObjTemp, Vector3.zero, friendGrid.gameObject);
        for (int i = 0; i < this.friends.Count; i++)
        {
            FriendSupportBox supportBox = FriendSupportBox.Create(this.friendGrid.gameObject, this.friends[i]);
            supportBox.supportSelectCallback = OnFriendSupportBoxSelect;
        }

		GameObject ObjTempTemp = GetLuaBehaviour.LuaInstance.GetGameObject("SupportTipBox");
		GameObject objTempModelMer = PublicTools.NewGameObject(ObjTempTemp, Vector3.zero, mercenaryGrid.gameObject);
        for (int i = 0; i < this.mercenarys.Count; i++)
        {
            MercenarySupportBox supportBox = MercenarySupportBox.Create(this.mercenaryGrid.gameObject, this.mercenarys[i]);
            supportBox.supportSelectCallback = OnMercenarySupportBoxSelect;
        }

        // Waiting for the end of the frame lets the new boxes be in place before both grids
        // reposition. SwitchSupport then shows the node for curSupportType.
        yield return new WaitForEndOfFrame();

        this.friendGrid.Reposition();

        this.mercenaryGrid.Reposition();

        this.SwitchSupport(this.curSupportType);
    }

    public void OnFriendSupportBoxSelect(FriendSupportBox supportBox)
    {
        this.support = supportBox.GetSupportPlayer();

        for (int i = 0; i < this.friendGrid.transform.childCount; i++)
        {
            FriendSupportBox otherSupportBox = this.friendGrid.transform.GetChild(i).GetComponent<FriendSupportBox>();
            if (otherSupportBox == null)
                continue;
            // Every other friend box is deselected. On reaching the chosen box, all mercenary
            // boxes are deselected too, so a choice in one grid clears the other.
            if (otherSupportBox != supportBox)
                otherSupportBox.SetSelectState(false);
            else
            {
                for (int j = 0; j < this.mercenaryGrid.transform.childCount; j++)
                {
                    MercenarySupportBox otherMercenarySupportBox = this.mercenaryGrid.transform.GetChild(j).GetComponent<MercenarySupportBox>();
                    if (otherMercenarySupportBox == null)
                        continue;

                    otherMercenarySupportBox.SetSelectState(false);
                }
                continue;
            }
        }
    }

    public void OnMercenarySupportBoxSelect(MercenarySupportBox supportBox)
    {
        // Mirror of OnFriendSupportBoxSelect with the grids swapped. MercenarySupportBox calls
        // this only when a box becomes selected, so deselecting a box leaves support unchanged
        // here.
        this.support = supportBox.GetSupportPlayer();

        for (int i = 0; i < this.mercenaryGrid.transform.childCount; i++)
        {
            MercenarySupportBox otherSupportBox = this.mercenaryGrid.transform.GetChild(i).GetComponent<MercenarySupportBox>();
            if (otherSupportBox == null)
                continue;
            if (otherSupportBox != supportBox)
                otherSupportBox.SetSelectState(false);
            else
            {
                for (int j = 0; j < this.friendGrid.transform.childCount; j++)
                {
                    FriendSupportBox otherFriendSupportBox = this.friendGrid.transform.GetChild(j).GetComponent<FriendSupportBox>();
                    if (otherFriendSupportBox == null)
                        continue;
                   
                    otherFriendSupportBox.SetSelectState(false);
                }
                continue;
            }
        }
    }
    private void UpdateInfo()
    {
        int instanceID = PlayerDataManager.GetInstance().GetBattleStageID();
        
        // The cost comes from the current battle. At 0, the Label child of the grandparent moves
        // to its local origin and the cost display's parent is hidden.
        m_powShow.text = "x " + FightDataManager.Instance().CurrentBattle.Cost;
        if (FightDataManager.Instance().CurrentBattle.Cost == 0)
        {
            this.m_powShow.transform.parent.parent.FindChild("Label").localPosition = Vector3.zero;
            this.m_powShow.transform.parent.gameObject.SetActive(false);
        }
        this.UpdateSupportTag();

        // The grids are filled in a coroutine so the reposition can wait for the end of the frame.
        StartCoroutine(UpdateSupport());
    }

    private void UpdateSupportTag()
    {
        friendTag.gameObject.SetActive(this.curSupportType == SupportType.Friend);
        this.mercenaryTag.gameObject.SetActive(this.curSupportType == SupportType.Mercenary);
    }
}
