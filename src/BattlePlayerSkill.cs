/*
 * Tracks the cooldown of one tower skill. Create reads the base CD from the artillery data and
 * shortens it by the player's SkillCD upgrade. Update adds frame time until the cooldown is
 * reached and then marks the skill usable. UseSkill fires the city-wall skill and restarts the
 * cycle. While CanUseSkill is true, Update does nothing, so the timer runs only between a use and
 * the next ready point.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
public class BattlePlayerSkill
{
    protected ObscuredInt m_Id = -1;
    protected ObscuredFloat m_SkillTime = 0f;
    protected ObscuredFloat m_SkillCD = 0f;
    protected ObscuredBool m_CanUseSkill = false;
    protected ObscuredInt m_SkillNum = 0;

    public int Id
    {
        get{ return m_Id; }
    }

    public float SkillTime
    {
        get { return m_SkillTime; }
    }

    public float SkillCD
    {
        get { return m_SkillCD; }
    }

    public float SkillPercent
    {
        // Fraction of the cooldown elapsed. It reads 0 right after a use and stays below 1,
        // because Update resets the time to 0 on reaching the cooldown.
        get { return m_SkillTime / m_SkillCD; }
    }

    public bool CanUseSkill
    {
        get { return m_CanUseSkill; }
        set { m_CanUseSkill = value; }
    }

    public int SkillNum
    {
        get { return m_SkillNum; }
    }

    public static BattlePlayerSkill Create(int id, int num)
    {
        BattlePlayerSkill skill = new BattlePlayerSkill();
        // Init always returns true, so Create returns a skill for any id and num.
        if (skill != null && skill.Init(id, num))
        {
            return skill;
        }

        return null;
    }

    bool Init(int id, int num)
    {
        m_Id = id;
        m_SkillNum = num;

        m_SkillTime = 0;
        m_SkillCD = (float)SQLiteDataManager.GetInstance().GetArtilleryDataByLel(id).CD;

        int upgradeLevel = PlayerDataManager.GetInstance().GetUpgradeOptionLevel(UpgradeOptionType.SkillCD);
        UpgradeCost upgradeCost = SQLiteDataManager.GetInstance().GetUpgradeCostData(upgradeLevel, (int)UpgradeOptionType.SkillCD);

        // For example, a CD of 20 with an upgrade Attribute of 0.1 gives 20 * (1 - 0.1) = 18
        // seconds.
        m_SkillCD = m_SkillCD * (1 - (float)upgradeCost.Attribute);

        return true;
    }

    //更新技能冷却
    public void Update(float dt)
    {
        if (m_CanUseSkill)
        {
            return;
        }

        m_SkillTime += dt;

        // With >=, a time exactly equal to the CD counts as ready. Any time beyond the CD is
        // dropped by the reset to 0.
        if (m_SkillTime >= m_SkillCD)
        {
            m_SkillTime = 0;
            m_CanUseSkill = true;

            if(TowerSkillDisplay.Instance!=null)
                TowerSkillDisplay.Instance.PlayReadySound();
        }
    }

    public void UseSkill()
    {
        Fight.RoleManager.Instance.UseCitySkill();

        TowerSkillDisplay.Instance.PlayRockAttackSound();
        ResetCanSkill();
    }

    public void ResetCanSkill()
    {
        m_CanUseSkill = false;
        m_SkillTime = 0;
    }

    public void ClearSkillCD()
    {
        // The skill becomes ready only on the next Update, and only if CanUseSkill is false,
        // because Update then sees SkillTime >= SkillCD.
        m_SkillTime = m_SkillCD;
    }
}
