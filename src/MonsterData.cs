/// <summary>
/// The three monster waves of a stage as sent by the server; "-1" marks an absent wave.
/// </summary>
public class MonsterData
{
    public string Monster1 { get; set; }
    public string Monster2 { get; set; }
    public string Monster3 { get; set; }

    public static MonsterData Create(NetMonsterGroup group)
    {
        MonsterData data = new MonsterData();
        data.Monster1 = group.Monster1;
        data.Monster2 = group.Monster2;
        data.Monster3 = group.Monster3;
        return data;
    }
}
