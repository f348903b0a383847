/*
 * One slot in an NGUI drag-and-drop team editor. It holds an optional PlayerSoldier and forwards
 * drag events to the ITeamMember given through SetInterface, which owns the dragging soldier and
 * decides what a drop does. When a drag starts from this slot, its portrait, cost, level and star
 * widgets are hidden. When the drag ends, they come back only if the slot still holds a soldier.
 * UpdateSoldier and ReplaceSoldier both store the soldier and redraw the slot, and an empty slot
 * shows nullTag.
 */
using UnityEngine;

public class TeamMember : MonoBehaviour {
    public int memberIndex;
    public UISprite roleImage;
    public UILabel consumeLabel;
    public UIGrid starGrid;
    public UISprite starTag;
    public UILabel levelLabel;
    public GameObject nullTag;

    private PlayerSoldier soldier = null;

    private ITeamMember iteamMember;

    public StarLevelController m_Level = null;
    public float m_TextureWidth, m_TextureHeight;
	// Use this for initialization
	void Start () {
		// Overwrites any inspector values for the texture size with 140 each when the component
		// starts.
		m_TextureWidth = 140;
		m_TextureHeight = 140;
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public PlayerSoldier GetSoldier()
    {
        return soldier;
    }

    public void SetInterface(ITeamMember iteamMember)
    {
        this.iteamMember = iteamMember;
    }

    public void OnDragOver()
    {
        Debug.Log("OnDragOver");

        // Reacts only while the interface reports a soldier being dragged, so hovering without a
        // drag leaves the slot in place.
        if (iteamMember != null && iteamMember.GetDraggingSoldier() != null )
        {
            // Raises the slot 10 units as hover feedback; OnDragOut lowers it by the same amount
            // under the same condition.
            transform.localPosition += new Vector3(0,10,0);
            transform.GetComponent<UIPlaySound>().Play();

            // Dragging a soldier whose model type is 7 or 8 over the slot shows a localized
            // warning; the hover feedback still happens.
            if(iteamMember.GetDraggingSoldier().GetModelData().Type == 7 || iteamMember.GetDraggingSoldier().GetModelData().Type == 8)
            {
                UIMessageBox.ShowInfoBox(Localization.Get("TeamController_warn1"));
            }

        }
    }

    public void OnDragOut()
    {
        Debug.Log("OnDragOut");

        if (iteamMember != null && iteamMember.GetDraggingSoldier() != null)
        {
            transform.localPosition += new Vector3(0,-10,0);
        }
    }

    public void OnDragStart()
    {
        Debug.Log("OnDragStart");
        // An empty slot cannot start a drag.
        if (soldier == null)
        {
            return;
        }

        if (iteamMember != null)
        {
            iteamMember.StartDragSoldier(memberIndex, soldier);
        }

        

        roleImage.gameObject.SetActive(false);
        consumeLabel.transform.parent.gameObject.SetActive(false);
        levelLabel.transform.parent.gameObject.SetActive(false);
        starGrid.transform.parent.gameObject.SetActive(false);
    }

    public void OnDragEnd()
    {
        // Ending a drag over nothing shown by NGUI cancels the drag. Dropping onto another
        // "RoleObject" leaves the drag to the drop target
        // instead of cancelling it.
        if ((UICamera.hoveredObject == null || !UICamera.hoveredObject.tag.Equals("RoleObject")) && iteamMember != null )
        {
            iteamMember.CancelDragSoldier();
        }

        UISpriteCursor.Clear();
        // Restores the widgets according to the slot's current soldier, which a drop may have
        // changed.
        bool result = soldier != null;
        roleImage.gameObject.SetActive(result);
        consumeLabel.transform.parent.gameObject.SetActive(result);
        levelLabel.transform.parent.gameObject.SetActive(result);
        starGrid.transform.parent.gameObject.SetActive(result);
    }

    public void OnDrop(GameObject obj)
    {
        Debug.Log("OnDrop");
        if (iteamMember != null )
        {
            // Only drops coming from a SoldierCard or another TeamMember place the dragged soldier
            // into this slot's memberIndex.
            if (obj.GetComponent<SoldierCard>() != null || obj.GetComponent<TeamMember>() != null)
            {
                iteamMember.DropDraggingSoldier(memberIndex);
            }
        }
    }

    public void UpdateSoldier(PlayerSoldier pSoldier)
    {
        this.soldier = pSoldier;

        UpdateSolderInfo();
    }

    public void ReplaceSoldier(PlayerSoldier pSoldier)
    {
        this.soldier = pSoldier;

        UpdateSolderInfo();
    }

    private void UpdateSolderInfo()
    {
        bool result = soldier != null;

        roleImage.gameObject.SetActive(result);
        consumeLabel.transform.parent.gameObject.SetActive(result);
        levelLabel.transform.parent.gameObject.SetActive(result);
        starGrid.transform.parent.gameObject.SetActive(result);

        nullTag.SetActive(!result);
        if (result)
        {
            
            roleImage.spriteName = PublicTools.GetSoldierHeadAllName(soldier.GetModelData().Skl, soldier.GetModelData().Grade);
            roleImage.MakePixelPerfect();
            // Set after MakePixelPerfect so the portrait ends up at 80% of its native sprite size.
            roleImage.transform.localScale = new Vector3(0.8f,0.8f,1);
            consumeLabel.text = soldier.SoldierFood.ToString();
            levelLabel.text = soldier.lv.ToString();
            // Passes the soldier's star and evolve values to the star display.
            UpdateStars(soldier.star, soldier.evolve);
        }
    }

    private void UpdateStars(int realstar,int star)
    {
        //加载升星的图片
        m_Level.SetLevel(realstar, star, true);
    }
}
