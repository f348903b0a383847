using System.Collections.Generic;

/// <summary>
/// The logged-in player as the server sends it (login reply) and as the screens read it through
/// GameDataManager.GetPlayerInfo(). Team lists hold five soldier ids each, -1 for an empty slot.
/// </summary>
public class PlayerInfo
{
    public int Id { get; set; }
    public int PlId { get; set; }
    public string GUID { get; set; }
    public string Nick { get; set; }
    public int HeadId { get; set; }

    /// <summary>
    /// Level type (rank tier) and level; experience runs from 0 to the level's MaxExp.
    /// </summary>
    public int Type { get; set; }
    public int Level { get; set; }
    public int CurExp { get; set; }

    public int Gold { get; set; }
    public int Diamond { get; set; }
    public int Friend { get; set; }
    public int ArenaCurrency { get; set; }

    /// <summary>
    /// Stamina and its limit; SpPower is the arena stamina with its own limit MaxSp.
    /// </summary>
    public int CurPower { get; set; }
    public int MaxPower { get; set; }
    public int SpPower { get; set; }
    public int MaxSp { get; set; }
    public int SpPowerCount { get; set; }
    public int SpTime { get; set; }

    /// <summary>
    /// Stage progress per difficulty: the highest opened copies id.
    /// </summary>
    public int DupNow { get; set; }
    public int DiffProgress { get; set; }
    public int SuperProgress { get; set; }

    public int FightCapacity { get; set; }

    /// <summary>
    /// Team that starts a battle: 0 team A, 1 team B.
    /// </summary>
    public int MainArms { get; set; }
    public List<int> ATeamList { get; set; }
    public List<int> BTeamList { get; set; }

    /// <summary>
    /// Prop skill counts by prop skill type 1..4.
    /// </summary>
    public int PropSk1 { get; set; }
    public int PropSk2 { get; set; }
    public int PropSk3 { get; set; }
    public int PropSk4 { get; set; }

    /// <summary>
    /// Technology levels (see UpgradeOptionType).
    /// </summary>
    public int UpAtkLv { get; set; }
    public int UpCdLv { get; set; }
    public int UpCityLv { get; set; }
    public int UpMaxLv { get; set; }
    public int UpPlLv { get; set; }
    public int UpPoLv { get; set; }
    public int UpSkLv { get; set; }
    public int UpSpLv { get; set; }

    /// <summary>
    /// Friend helps done today and friends invited.
    /// </summary>
    public int FHTime { get; set; }
    public int InNum { get; set; }

    /// <summary>
    /// Server time at which VIP ends; month card days left.
    /// </summary>
    public int VIP { get; set; }
    public int MonthCard { get; set; }
    public double DailyExpense { get; set; }
    public double MonthExpense { get; set; }

    public int ShopCountdown { get; set; }

    /// <summary>
    /// Recomputes the team bonuses after the soldiers or the teams changed: every soldier in team A
    /// or B recounts its family members in its team and rebuilds its stats, and FightCapacity
    /// becomes the sum of the team soldiers' fight capacities. Ids of 0 or below are empty slots,
    /// and ids not among the player's soldiers are skipped.
    /// </summary>
    public void CalculateTeamAddition()
    {
        int capacity = 0;
        List<int>[] teams = { ATeamList, BTeamList };
        for (int t = 0; t < teams.Length; t++)
        {
            if (teams[t] == null)
            {
                continue;
            }

            for (int i = 0; i < teams[t].Count; i++)
            {
                if (teams[t][i] <= 0)
                {
                    continue;
                }

                PlayerSoldier soldier = PlayerDataManager.GetInstance().FindSoldier(teams[t][i]);
                if (soldier == null)
                {
                    continue;
                }

                soldier.CalculateFamilyAddition();
                capacity += soldier.FightCapacity;
            }
        }
        FightCapacity = capacity;
    }
}
