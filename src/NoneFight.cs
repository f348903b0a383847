/*
 * Battle type that FightDataManager.Init selects as the current battle. It only names itself and
 * sets LastScene to Lobby, overriding nothing else.
 */
using Fight;

/// <summary>
/// 不发消息， 不打开界面
/// </summary>
public class NoneFight : Battle
{
    public static string m_Name = "NoneFight";
    public static string Name { get { return m_Name; } }

    public static NoneFight Create()
    {
        NoneFight fight = new NoneFight();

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
        LastScene = GameScene.Lobby;
        return true;
    }
}
