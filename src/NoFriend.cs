//!< 好友竞技的数据加载类
public class NoFriend : Battle
{
    public static string m_Name = "NoFriend";
    public static string Name { get { return m_Name; } }

    public static NoFriend Create()
    {
        NoFriend fight = new NoFriend();

        if (fight != null && fight.Init() == true)
        {
            return fight;
        }

        return null;
    }

    public override bool Init()
    {
        base.Init();

        InstanceName = m_Name;
        // Cost and cost type are fixed at 1 when the battle is created, not read per battle ID.
        CostType = 1;
        Cost = 1;
        LastScene = GameScene.Arena;
        return true;
    }

    /// <summary>
    /// Starting this battle type sends no fight request.
    /// </summary>
    public override void SendRequest()
    {
        // Do nothing!
    }
}
