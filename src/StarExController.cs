/*
 * Shows a star rating by enabling one of four groups. Up to five stars use individual children of
 * the five group; six to eight each have their own group. SetStarLvlEx reuses the five group's
 * sprite list to show evolve progress.
 */
using UnityEngine;
using System.Collections.Generic;

public class StarExController : MonoBehaviour {

	public GameObject mFiveObj;
	public GameObject mSixObj;
	public GameObject mSevenObj;
	public GameObject mEightObj;

    public List<UISprite> m_spriteList;

	public void SetStarLvl(int star)
	{
		mFiveObj.SetActive(false);
		mSixObj.SetActive(false);
		mSevenObj.SetActive(false);
		mEightObj.SetActive(false);

		// Values up to 5 enable the first star children, so 0 or less shows none; 6 to 8 pick
		// their own group, and anything above 8 leaves all groups hidden.
		if(star <= 5)
		{
			mFiveObj.SetActive(true);
			for (int i = 0; i < mFiveObj.transform.childCount; i++)
			{
				mFiveObj.transform.GetChild(i).gameObject.SetActive(i<star);
			}
			mFiveObj.GetComponent<UIGrid>().Reposition();
		}
		else if(star == 6)
		{
			mSixObj.SetActive(true);
		}
		else if(star == 7)
		{
			mSevenObj.SetActive(true);
		}
		else if(star == 8)
		{
			mEightObj.SetActive(true);
		}
	}

    public void SetStarLvlEx(int star, int evolve)
    {
        mFiveObj.SetActive(false);
        mSixObj.SetActive(false);
        mSevenObj.SetActive(false);
        mEightObj.SetActive(false);
        m_spriteList[0].gameObject.SetActive(false);
        // Needs at least five sprites: slot 0 is hidden, slots 1 to 4 show the star sprite up to
        // evolve and the empty sprite after. e.g. star 3, evolve 2 gives Public_star_03_01 twice,
        // then Public_stars_05 twice.
        for (int i = 1; i < 5; i++ )
        {
            m_spriteList[i].spriteName = "Public_star_0" + star + "_01";
            if (i <= evolve)
            {
                m_spriteList[i].spriteName = "Public_star_0" + star + "_01";
            }
            else
            {
                m_spriteList[i].spriteName = "Public_stars_05";
            }
            m_spriteList[i].gameObject.SetActive(true);
        }
        mFiveObj.SetActive(true);
        mFiveObj.GetComponent<UIGrid>().Reposition();
    }
}
