using System.Collections.Generic;

/// <summary>
/// Lazily created singleton holding one Battle object per mode, keyed by each mode's Name string.
/// </summary>
public class FightDataManager
{
    static private FightDataManager m_fightDataManager = null;
    public Battle CurrentBattle { get { return m_CurrentBattle; } }
    /// <summary>
    /// Creates the instance, with its table filled, on first call; this check is not locked, so it
    /// assumes calls come from a single thread.
    /// </summary>
    public static FightDataManager Instance()
    {
        if (m_fightDataManager == null)
        {
            m_fightDataManager = new FightDataManager();
            m_fightDataManager.Init();
        }

        return m_fightDataManager;
    }

    /// <summary>
    /// Drops the instance so the next Instance() call builds a new one (with a new table).
    /// </summary>
    public static void ResetInstance()
    {
        m_fightDataManager = null;
    }

    /// <summary>
    /// Clears and rebuilds the table. Dictionary.Add throws on a duplicate key, so every mode's
    /// Name must be distinct.
    /// </summary>
    public void Init()
    {
        m_BattleDic.Clear();

        m_BattleDic.Add(BossFight.Name, BossFight.Create() as Battle);
        m_BattleDic.Add(PVPFight.Name, PVPFight.Create() as Battle);
        m_BattleDic.Add(EndLessFight.Name, EndLessFight.Create() as Battle);
        m_BattleDic.Add(NormalFight.Name, NormalFight.Create() as Battle);
        m_BattleDic.Add(GoldFight.Name, GoldFight.Create() as Battle);
        m_BattleDic.Add(FriendFight.Name, FriendFight.Create() as Battle);
        m_BattleDic.Add(NoneFight.Name, NoneFight.Create() as Battle);
        //!< 好友竞技, 替代好友切磋
        m_BattleDic.Add(NoFriend.Name, NoFriend.Create() as Battle);
	    m_BattleDic.Add(SpecialFight.Name, SpecialFight.Create() as Battle);
        m_BattleDic.Add(StageFight.Name, StageFight.Create() as Battle);
        m_BattleDic.Add(AncientFight.Name, AncientFight.Create() as Battle);
        m_BattleDic.Add(TribeBossFight.Name, TribeBossFight.Create() as Battle);

        // Leaves NoneFight as the current battle, so CurrentBattle is never null after Init.
        SetBattle(NoneFight.Name);
    }

    /// <summary>
    /// An unknown key is ignored and the previous current battle stays selected.
    /// </summary>
    public void SetBattle(string str)
    {
        if (m_BattleDic.ContainsKey(str))
		{
            m_CurrentBattle = m_BattleDic[str];
		}
    }

    /// <summary>
    /// This also switches the current battle. An unknown key returns whatever was current before,
    /// not null.
    /// </summary>
    public Battle GetBattle(string str)
    {
        if (m_BattleDic.ContainsKey(str))
        {
            m_CurrentBattle = m_BattleDic[str];
        }

        return m_CurrentBattle;
    }

    public Battle m_CurrentBattle = null;

    public Dictionary<string, Battle> m_BattleDic = new Dictionary<string, Battle>();
};
