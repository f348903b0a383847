using System.Collections.Generic;

/// <summary>
/// Reply of connector.activityHandler.sendPlayerLoginReward: the login day and the seven rewards.
/// </summary>
public class LoginDaysRewardData
{
    public int day { get; set; }

    public List<RewardInfo> rewardInfo { get; set; }
}
