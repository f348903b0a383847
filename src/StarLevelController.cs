/*
 * Draws a star row from m_spriteList. Every public setter goes through DealWithStar, which hides
 * all sprites first and then shows stars for either a soldier or another item; the setters differ
 * only in scale: 0.7 for SetLevel, 1 for SetTeamLevel, and unchanged for the other two.
 */
using System.Collections.Generic;
using UnityEngine;

public class StarLevelController : MonoBehaviour 
{
    public List<UISprite> m_spriteList; 

    void Start() 
    {
       
    }

    void Update()
    {
       
    }
    #region 星级控制

    //初始化状态
    private void InitState()
    {
        for(int i = 0; i < m_spriteList.Count; ++i)
        {
            m_spriteList[i].gameObject.SetActive(false);            
        }
    }
    //针对强化界面左边星级表现
    public void SetLevel(int star, int starLevel, bool isNotSoldier)
    {
        DealWithStar(star, starLevel, isNotSoldier);
        transform.localScale = new Vector3(0.7f, 0.7f, 1f);
    }

    //针对队伍列表 
    public void SetTeamLevel(int star, int starLevel, bool isNotSoldier)
    {
        DealWithStar(star, starLevel, isNotSoldier);   
        transform.localScale = new Vector3(1, 1, 1);       
    }

    //针对部队详细信息
    public void SetNoScaleLevel(int star, int starLevel, bool isNotSoldier)
    {
        DealWithStar(star, starLevel, isNotSoldier);

    }

    public void SetDisLevel(int star, int starLevel, bool isNotSoldier)
    {
        DealWithStar(star, starLevel, isNotSoldier);
    }
    //将情况星级数据 显示星级
    private void DealWithStar(int star, int starLevel, bool isNotSoldier)
    {       
        InitState();
        
        if (isNotSoldier == false)//部队
        {            
            // A soldier level above 5 shows only the sprite at index starLevel - 1, moved to the
            // origin, so level 7 shows index 6 alone and the list needs at least starLevel
            // entries.
            if(starLevel > 5)
            {
                //先隐藏
                for (int i = 0; i < starLevel; ++i)
                {
                    if (i <= starLevel)
                    {
                        m_spriteList[i].gameObject.SetActive(false);       
                    }  
                }                               
                //显示
                m_spriteList[starLevel - 1].gameObject.SetActive(true);
                m_spriteList[starLevel - 1].transform.localPosition = new Vector3(0, 0, 0);
            }
            else
            {
                // Levels up to 5 show the first starLevel sprites as Public_stars_01, so level 3
                // shows indices 0 to 2.
                for (int i = 0; i < 5; ++i)
                {
                    if (i < starLevel)
                    {                       
                        m_spriteList[i].spriteName = "Public_stars_01";
                        m_spriteList[i].gameObject.SetActive(true);
                    }
                }
            }
        }
        else//非部队
        {
            // Non-soldiers always show indices 1 to 4 and leave index 0 hidden; indices up to
            // starLevel get the star's own sprite and the rest get Public_stars_05, so star 2 with
            // starLevel 2 fills indices 1 and 2.
            for (int i = 1; i < 5; ++i)
            {
                m_spriteList[i].spriteName = "Public_star_0" + star + "_01";
                if (i <= starLevel)
                {
                    m_spriteList[i].spriteName = "Public_star_0" + star + "_01";               
                }
                else
                {
                    m_spriteList[i].spriteName = "Public_stars_05";                           
                }
                m_spriteList[i].gameObject.SetActive(true);
            }                
        }      
    }   
    #endregion
}
