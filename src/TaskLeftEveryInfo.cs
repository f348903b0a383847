/*
 * Draws one activity button in the list: a background that marks the current group, a "new" badge,
 * and a left icon and a right icon, the right one from the current language's atlas. A click
 * clears the badge and reports the group to TaskActivityController.
 */
using UnityEngine;

public class TaskLeftEveryInfo : MonoBehaviour {
	public UISprite m_leftIcon;
	public UISprite m_rightIcon;

    public UISprite m_BackIcon;
    public UISprite m_NewIcon;

	private ActivityEventData m_ActivityData;
	public ActivityEventData getQuest
	{
		get{return m_ActivityData;}
	}
	
	public void Init()
	{
	}
	
	private void Reset()
	{
        this.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// The item is hidden first and shown again by UpdateInfo only when qt is not null.
	/// </summary>
	public void Refresh(ActivityEventData qt)
	{
		Reset();
		m_ActivityData=qt;
		UpdateInfo();
	}
	
	private void UpdateInfo()
	{
        if (m_ActivityData == null)
        {
            return;
        }
        // The badge shows when IsNotShowNew is true, as set by TaskActivityDataManager.
        if (m_ActivityData.IsNotShowNew)
        {
            m_NewIcon.gameObject.SetActive(true);
        }
        else
        {
            m_NewIcon.gameObject.SetActive(false);
        }
        transform.FindChild("Node").gameObject.SetActive(true);
        gameObject.SetActive(true);
        // Activity_Key2 marks the group that TaskActivityController currently has selected.
        if (m_ActivityData.MGroup != TaskActivityController.instance.currentGroupId)
        {
            m_BackIcon.spriteName = "Activity_Key1";   
        }
        else
        {
             m_BackIcon.spriteName = "Activity_Key2";   
        }
        dealWithLeft(m_ActivityData.Icon);
		dealWithRight(m_ActivityData.WordIcon);
	}

    void dealWithLeft(string icon)
    {
        m_leftIcon.spriteName = icon;
        m_leftIcon.MakePixelPerfect();
    }
    void dealWithRight(string icon)
    {
        // The atlas is set before the sprite name, so the name is looked up in the current
        // language's atlas.
        m_rightIcon.atlas = ManagerHelper.GetResManager().GetCurLanguageUIAtlas();
        m_rightIcon.spriteName = icon;
        m_rightIcon.MakePixelPerfect();
    }
    public void OnClick()
    {
        m_NewIcon.gameObject.SetActive(false);
        // The badge is only hidden here; IsNotShowNew is cleared later in
        // TaskActivityDataManager.DetailedActivityInfo.
        TaskActivityController.instance.OnClickWhichOneParent(m_ActivityData.MGroup, true);
    }
}
