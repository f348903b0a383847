namespace Fight
{
    /// <summary>
    /// Side of a role. Friend (and My, ALLY) fight from the left wall, Enemy from the right wall;
    /// Neutral roles (food towers before capture) can be attacked by both sides.
    /// </summary>
    public enum Camp
    {
        Friend,
        Enemy,
        Neutral,
        My,
        ALLY,
    }

    /// <summary>
    /// Facing of a role. LEFT and RIGHT are the spellings the lane battle uses for the same two
    /// facings.
    /// </summary>
    public enum RoleDirection
    {
        Left,
        Right,
        Middle,
        LEFT = Left,
        RIGHT = Right,
    }

    public enum RoleType
    {
        Role,
        Soldier,
        Player,
        Tower,
        CityWall,
        Gold,
    }

    /// <summary>
    /// What caused an HP change; DodgeAttack means the hit missed.
    /// </summary>
    public enum DamageType
    {
        Attack,
        CritAttack,
        DodgeAttack,
        Skill,
        Buff,
    }

    /// <summary>
    /// AttackData.AtkType: 0 melee, 1 ranged.
    /// </summary>
    public enum AttackType
    {
        Near,
        Remote,
    }

    public enum AttackDirection
    {
        Left,
        Right,
    }

    public enum FightType
    {
        Instance,
        Arena,
        Tower,
        Trial,
    }

    /// <summary>
    /// Wall look: Normal above half HP, Hurt at half or below, Dead at zero.
    /// </summary>
    public enum CityState
    {
        Normal,
        Hurt,
        Dead,
    }

    /// <summary>
    /// Index into SoundSystem.m_SoundList.
    /// </summary>
    public enum SoundType
    {
        Attack,
        Hit,
        Dead,
    }

    /// <summary>
    /// Food cost of a barracks soldier compared with its base cost.
    /// </summary>
    public enum FoodCostState
    {
        Normal,
        Up,
        Down,
    }

    /// <summary>
    /// Steps of the tornado skill, in the order they run.
    /// </summary>
    public enum TornadoState
    {
        ScaleScreen,
        WindRunning,
        WaitWindRuningEnd,
        ResumeScaleScreen,
        FinishTornado,
    }

    /// <summary>
    /// State of a card in the lane battle's card bar.
    /// </summary>
    public enum TrackPVPSoldierState
    {
        Normal,
        CD,
    }
}
