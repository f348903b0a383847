/// <summary>
/// A skill slot of a player soldier: the "skill" row (skillBase) and the star that unlocks it
/// (tarStar).
/// </summary>
public class SkillData
{
    public SkillDB skillBase { get; set; }
    public int tarStar { get; set; }

    /// <summary>
    /// star is the soldier's current star; the slot keeps only the skill and its unlock star.
    /// </summary>
    public SkillData(int skillId, int tarStar, int star)
    {
        this.skillBase = ManagerHelper.GetDBDataManager().GetSkillInfo(skillId);
        this.tarStar = tarStar;
    }
}
