using System.Collections.Generic;

/// <summary>
/// The player's side of the current battle: both five-slot teams (null for an empty slot), the
/// soldiers of the helping friend and the number of prop skills the battle allows.
/// </summary>
public class LocalPlayerData
{
    private const int TeamSize = 5;

    public int SkillUseNum { get; set; }
    public List<PlayerSoldier> TeamAList { get; set; }
    public List<PlayerSoldier> TeamBList { get; set; }
    public List<PlayerSoldier> FriendSoldier { get; set; }

    /// <summary>
    /// The teams are read from the player's ATeamList and BTeamList (ids, -1 for an empty slot)
    /// and hold the player's own soldier objects; a missing team list gives five empty slots. The
    /// friend's soldiers are built from the reply, and a missing list gives none.
    /// </summary>
    public static LocalPlayerData Create(int skillUseNum, List<NetFriendSoldier> friendSoldier)
    {
        LocalPlayerData obj = new LocalPlayerData();
        obj.SkillUseNum = skillUseNum;

        PlayerInfo info = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        obj.TeamAList = CreateTeam(info.ATeamList);
        obj.TeamBList = CreateTeam(info.BTeamList);

        obj.FriendSoldier = new List<PlayerSoldier>();
        if (friendSoldier != null)
        {
            for (int i = 0; i < friendSoldier.Count; i++)
            {
                PlayerSoldier soldier = PlayerSoldier.Create(friendSoldier[i]);
                if (soldier != null)
                {
                    obj.FriendSoldier.Add(soldier);
                }
            }
        }
        return obj;
    }

    private static List<PlayerSoldier> CreateTeam(List<int> ids)
    {
        List<PlayerSoldier> team = new List<PlayerSoldier>();
        for (int i = 0; i < TeamSize; i++)
        {
            PlayerSoldier soldier = null;
            if (ids != null && i < ids.Count && ids[i] > 0)
            {
                soldier = PlayerDataManager.GetInstance().FindSoldier(ids[i]);
            }
            team.Add(soldier);
        }
        return team;
    }
}
