using System.Collections.Generic;

/// <summary>
/// Which features have had their opening condition met (the upgrade screen after the first
/// upgrade data, the treasures once one is owned; Lua sets others through GameDataManager).
/// </summary>
public class FeatureManager
{
    private static FeatureManager s_Instance;

    private Dictionary<Feature, bool> m_MeetCondition = new Dictionary<Feature, bool>();

    public static FeatureManager GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new FeatureManager();
        }
        return s_Instance;
    }

    public void SetMeetCondition(Feature feature, bool value)
    {
        m_MeetCondition[feature] = value;
    }
}
