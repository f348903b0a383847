/*
 * Lists the special copies linked to a material in a UIGrid. Refresh clears the grid and fetches
 * the CopiesInfo template once from the Lua behaviour, then caches it. It then looks up each
 * copies id for the material and clones the template once per record it finds. Each clone is
 * filled through CopiesInfo.Refresh and added to the grid, and the grid is laid out once at the
 * end.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaFramework;

public class FromSourceController : MonoBehaviour
{
    public UIGrid m_Grid;

    GameObject m_CopiesInfo;

    // Use this for initialization
    void Start()
    {
    
    }
    
    // Update is called once per frame
    void Update()
    {
    
    }

    void Reset()
    {
        // Old entries are removed before a new material is shown. Reposition lays out the now
        // empty grid.
        Util.ClearChild(m_Grid.transform);
        m_Grid.Reposition();
    }

    public void Refresh(int materialId)
    {
        Reset();

        if (m_CopiesInfo == null)
        {
            m_CopiesInfo = GetLuaBehaviour.LuaInstance.GetGameObject("CopiesInfo");
        }

        //set item data
        List<int> mySpecialCopiesIdList = SQLiteDataManager.GetInstance().GetSpecialCopiesIdList(materialId);
        for (int i = 0; i < mySpecialCopiesIdList.Count; ++i)
        {
            CopiesDB specialCopies = SQLiteDataManager.GetInstance().GetCopiesDBData(mySpecialCopiesIdList[i]);

            // Ids with no copies record produce no entry.
            if(specialCopies != null)
            {
                GameObject b = Instantiate(m_CopiesInfo) as GameObject;
                // The clone takes the grid's layer and a zeroed local transform so it renders with
                // the grid, and Reposition then places it.
                b.layer = m_Grid.gameObject.layer;
                b.transform.parent = m_Grid.gameObject.transform;
                b.transform.localPosition = Vector3.zero;
                b.transform.localRotation = Quaternion.identity;
                b.transform.localScale = Vector3.one;

                b.GetComponent<CopiesInfo>().Refresh(specialCopies);

                m_Grid.AddChild(b.transform);
            }          
        }

        m_Grid.Reposition();
    }
}
