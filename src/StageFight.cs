/// <summary>
/// Battle type that sets only its name and the Instance scene as LastScene; everything else uses
/// the Battle base class's members.
/// </summary>
public class StageFight : Battle
{
    public static string m_Name = "StageFight";
    public static string Name { get { return m_Name; } }

    public static StageFight Create()
    {
        StageFight fight = new StageFight();

        if (fight != null && fight.Init())
        {
            return fight;
        }

        return null;
    }

    public override bool Init()
    {
        base.Init();

        InstanceName = m_Name;
        LastScene = GameScene.Instance;
        return true;
    }
}
