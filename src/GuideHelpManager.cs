using System.Collections.Generic;

/// <summary>
/// The new-player guide: the guides the player has finished (from the server) and the guide step
/// running now (currentId, 0 when none; screens then keep guide objects above their own).
/// FinishGuide records the running guide and reports it to the server.
/// </summary>
public class GuideHelpManager
{
    private static GuideHelpManager s_Instance;

    private List<int> m_GuideDate = new List<int>();

    public int currentId;

    public static GuideHelpManager GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new GuideHelpManager();
        }
        return s_Instance;
    }

    public void SetGuideDate(List<int> guides)
    {
        m_GuideDate = guides ?? new List<int>();
    }

    public List<int> GetGuideDate()
    {
        return m_GuideDate;
    }

    public void StartGuide(int id)
    {
        currentId = id;
    }

    public void FinishGuide()
    {
        if (currentId == 0)
        {
            return;
        }
        if (!m_GuideDate.Contains(currentId))
        {
            m_GuideDate.Add(currentId);
        }
        NetManager.GuideSendReq.SendRequestGuideData(new List<int> { currentId });
        currentId = 0;
    }

    /// <summary>
    /// The stage the guide leads to: the player's current stage progress.
    /// </summary>
    public int GetGuideDupNow()
    {
        PlayerInfo info = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        return info != null ? info.DupNow : 0;
    }
}
