/*
 * A drag-and-drop slot holding at most one soldier, which reports drag start, drop and cancel to
 * an IResourceSoldier owner set through SetInterface. Starting a drag hides the slot's image;
 * ending it cancels through the owner unless the pointer is over an object tagged "RoleObject",
 * clears the cursor and shows the image again only if the slot still holds a soldier.
 * UpdateSoldier sets the slot's look: star-coloured background and head for a soldier, a plus tag
 * for an empty slot.
 */
using UnityEngine;
using System;

/// <summary>
/// Implemented by whatever coordinates drags across slots; slots pass their own index so it knows
/// which one is involved.
/// </summary>
public interface IResourceSoldier
{
    PlayerSoldier GetDraggingSoldier();
    void StartDragSoldier(int index, PlayerSoldier soldier);
    void DropDraggingSoldier(int index);
    void CancelDragSoldier();
}

public class ResourceSoldier : MonoBehaviour
{
    public int index;
    public UISprite roleImage;
    public GameObject plusTag;
    public UISprite m_roleSpriteNew;

    private IResourceSoldier iResourceSoldier;
    private PlayerSoldier soldier;

    /// <summary>
    /// Fixed head size applied after MakePixelPerfect, so heads always end up 135 by 106.
    /// </summary>
    private int m_Width = 135;
    private int m_Height = 106;

    void Awake()
    {

    }

    void Start()
    {

    }

    void Update()
    {

    }

    public void SetInterface(IResourceSoldier iResourceSoldier)
    {
        this.iResourceSoldier = iResourceSoldier;
    }

    public void OnDragStart()
    {
        Debug.Log("OnDragStart");
        // An empty slot cannot start a drag.
        if (soldier == null)
        {
            return;
        }
        if (iResourceSoldier != null)
        {
            iResourceSoldier.StartDragSoldier(index, soldier);
        }
        roleImage.gameObject.SetActive(false);
    }

    public void OnDragOver()
    {
        Debug.Log("OnDragOver==");
        // Plays the UIPlaySound component on this same object only while the owner reports a
        // soldier being dragged.
        if (iResourceSoldier != null && iResourceSoldier.GetDraggingSoldier() != null)
        {
            transform.GetComponent<UIPlaySound>().Play();
        }
    }

    public void OnDragEnd()
    {
        Debug.Log("OnDragEnd");
        // Dropping on anything without the RoleObject tag, or on nothing, counts as a cancel.
        if (UICamera.hoveredObject == null || !UICamera.hoveredObject.tag.Equals("RoleObject"))
        {
            if (iResourceSoldier != null)
            {
                iResourceSoldier.CancelDragSoldier();
            }
        }
        UISpriteCursor.Clear();
        // The soldier field is read after the owner's calls, so any slot update they make decides
        // whether the image comes back.
        bool isFind = soldier == null ? false : true;
        roleImage.gameObject.SetActive(isFind);
    }

    public void OnDrop(GameObject obj)
    {
        Debug.Log("OnDrop");
        if (iResourceSoldier != null)
        {
            iResourceSoldier.DropDraggingSoldier(index);
        }
    }

    public PlayerSoldier GetSoldier()
    {
        return soldier;
    }

    public void UpdateSoldier(PlayerSoldier pSoldier)
    {
        Debug.Log("UpdateSoldier");
        this.soldier = pSoldier;
        if (pSoldier != null)
        {
            roleImage.gameObject.SetActive(true);
            SoldierBase roleInfo = pSoldier.GetBaseData();
            m_roleSpriteNew.spriteName = PublicTools.GetHeadBGColor(pSoldier.star);
            m_roleSpriteNew.gameObject.SetActive(true);
            plusTag.SetActive(false);
            roleImage.spriteName = PublicTools.GetSoldierHeadName(roleInfo.GetModelData().Skl, roleInfo.GetModelData().Grade);
            roleImage.MakePixelPerfect();
            roleImage.SetDimensions(m_Width, m_Height);
        }
        else
        {
            m_roleSpriteNew.gameObject.SetActive(false);
            roleImage.gameObject.SetActive(false);
            plusTag.SetActive(true);
        }

    }
}
