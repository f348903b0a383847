/*
 * Holds the soldiers picked for sale as SoldierSellIcon children of a UIGrid inside a
 * UIScrollView. AddSoldier and RemoveSoldier create or destroy icons and reposition the grid.
 * GetSoldiers and FindSoldierSellIcon read the selection back by walking the grid's children, so
 * the child list itself is the record of what will be sold. Update shows nullTag whenever the grid
 * is empty.
 */
using UnityEngine;
using System.Collections.Generic;

public class SoldierSellNode : MonoBehaviour
{
    public GameObject nullTag;
    public UIGrid sellIconGrid;

    // Use this for initialization
    void Start()
    {
    }

    void OnEnable()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Checked every frame, so the empty placeholder follows adds and removes without being
        // told.
        nullTag.SetActive(sellIconGrid.transform.childCount <= 0);
    }


    public void Init()
    {
        ClearGrid();

        // Expects the grid's direct parent to carry a UIScrollView, which is scrolled back to its
        // start.
        sellIconGrid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }

    public void AddSoldier(PlayerSoldier pSoldier)
    {
        if (null == pSoldier)
            return;
        
        // There is no duplicate check; adding the same soldier twice creates two icons.
        SoldierSellIcon.Create(sellIconGrid.gameObject,pSoldier);
        sellIconGrid.Reposition();
    }

    public void RemoveSoldier(PlayerSoldier pSoldier)
    {
        SoldierSellIcon icon = FindSoldierSellIcon(pSoldier);

        if (null != icon)
        {
            // DestroyImmediate removes the child at once, so Reposition and later childCount reads
            // no longer see it; Destroy would leave it until the end of the frame.
            GameObject.DestroyImmediate(icon.gameObject);
            sellIconGrid.Reposition();
        }
        else
        {
            Debug.Log("Can not find soldier icon!");
        }
    }

    /// <summary>
    /// The list follows the grid's child order, one entry per icon.
    /// </summary>
    public List<PlayerSoldier> GetSoldiers()
    {
        List<PlayerSoldier> list = new List<PlayerSoldier>();
        for (int i = 0; i < sellIconGrid.transform.childCount; ++i)
        {
            SoldierSellIcon icon = sellIconGrid.transform.GetChild(i).GetComponent<SoldierSellIcon>();
            list.Add(icon.GetSoldierData());
        }
        return list;
    }

    public SoldierSellIcon FindSoldierSellIcon(PlayerSoldier pSoldier)
    {
        for (int i = 0; i < sellIconGrid.transform.childCount; ++i)
        {
            SoldierSellIcon icon = sellIconGrid.transform.GetChild(i).GetComponent<SoldierSellIcon>();
            // Matches on the soldier id and returns the first icon found, or null if none matches.
            if (icon.GetSoldierData().id == pSoldier.id)
            {
                return icon;
            }
        }
        return null;
    }

    void ClearGrid()
    {
        for (int i = 0; i < sellIconGrid.transform.childCount; ++i)
        {
            // Destroy is deferred to the end of the frame, so childCount stays the same during
            // this loop and every child is reached; Update still counts them until then.
            Object.Destroy(sellIconGrid.transform.GetChild(i).gameObject);
        }
    }
}
