using System;
using System.Collections.Generic;

/// <summary>
/// Row of table "soldier": one star (Star) of a soldier (BaseId). Set1 to Set4 are the skill
/// slots ("skill" ids, 0 or below for none) unlocked at SetNStar; Item1Id..Item5Id with
/// Num1..Num5 are the star-up materials. Family is a ';'-separated list of "soldierfamily" ids,
/// or "-1" for none. Name goes through GetLanguage on every read.
/// </summary>
public class SoldierBase : SoldierBaseDB
{
    private string _name;

    public int BaseId { get; set; }
    public string Prefix { get; set; }
    public string Name
    {
        get { return ManagerHelper.GetDBDataManager().GetLanguage(_name); }
        set { _name = value; }
    }
    public int Star { get; set; }
    public int MaxLv { get; set; }
    public int MaxStar { get; set; }
    public int Food { get; set; }
    public double CD { get; set; }
    public int FoodStep { get; set; }
    public int ProExp { get; set; }
    public int SkillId { get; set; }
    public int Item1Id { get; set; }
    public int Num1 { get; set; }
    public int Item2Id { get; set; }
    public int Num2 { get; set; }
    public int Item3Id { get; set; }
    public int Num3 { get; set; }
    public int Item4Id { get; set; }
    public int Num4 { get; set; }
    public int Item5Id { get; set; }
    public int Num5 { get; set; }
    public int StarGold { get; set; }
    public int Diamond { get; set; }
    public int Show { get; set; }
    public int Set1 { get; set; }
    public int Set1Star { get; set; }
    public int Set2 { get; set; }
    public int Set2Star { get; set; }
    public int Set3 { get; set; }
    public int Set3Star { get; set; }
    public int Set4 { get; set; }
    public int Set4Star { get; set; }
    public string Family { get; set; }

    /// <summary>
    /// The family rows named in Family, in that order; empty for "-1" or an empty Family. Ids
    /// without a row are left out.
    /// </summary>
    public List<SoldierFamilyDB> GetFamilyList()
    {
        List<SoldierFamilyDB> list = new List<SoldierFamilyDB>();
        if (string.IsNullOrEmpty(this.Family) || this.Family == "-1")
        {
            return list;
        }
        string[] ids = this.Family.Split(';');
        for (int i = 0; i < ids.Length; i++)
        {
            SoldierFamilyDB data = ManagerHelper.GetDBDataManager().GetSoldierFamilyData(Convert.ToInt32(ids[i]));
            if (data != null)
            {
                list.Add(data);
            }
        }
        return list;
    }

    /// <summary>
    /// The skills of slots 1 to 4 in slot order; empty slots and ids without a row are left out.
    /// </summary>
    public List<SkillDB> GetSkillList()
    {
        List<SkillDB> list = new List<SkillDB>();
        int[] skills = { this.Set1, this.Set2, this.Set3, this.Set4 };
        for (int i = 0; i < skills.Length; i++)
        {
            if (skills[i] <= 0)
            {
                continue;
            }
            SkillDB data = ManagerHelper.GetDBDataManager().GetSkillInfo(skills[i]);
            if (data != null)
            {
                list.Add(data);
            }
        }
        return list;
    }
}
