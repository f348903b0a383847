/*
 * Shows a star level in one of two forms: up to 5 as a number label on m_one2FiveStarObj, and 6 to
 * 8 as one of three sprites on m_six2EightStarObj; any higher value keeps the sprite already set.
 * m_star records the last level passed in.
 */
using UnityEngine;

public class StarLevelShortController : MonoBehaviour {
	
	public Transform	m_one2FiveStarObj;
	public UISprite		m_six2EightStarObj;

	public int m_star = -1;

	public void SetLevel(int starLevel)
	{
		m_star = starLevel;
		if(starLevel <= 5)
		{
			m_one2FiveStarObj.gameObject.SetActive(true);
			m_six2EightStarObj.gameObject.SetActive(false);
            //显示数字
            m_one2FiveStarObj.FindChild("Count").GetComponent<UILabel>().text = starLevel.ToString();
		}
		else
		{
			m_one2FiveStarObj.gameObject.SetActive(false);
            m_six2EightStarObj.gameObject.SetActive(true);

			switch(starLevel)
			{
			case 6:
				m_six2EightStarObj.spriteName = "Public_stars_02";
				break;
			case 7:
				m_six2EightStarObj.spriteName = "Public_stars_03";
				break;
			case 8:
				m_six2EightStarObj.spriteName = "Public_stars_04";
				break;
			}
		}
	}
}
