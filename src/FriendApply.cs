/// <summary>
/// A pending friend application: who applied (friendId) and how to show them.
/// </summary>
public class FriendApply
{
    public int friendId { get; set; }
    public string nick { get; set; }
    public int level { get; set; }
    public int headId { get; set; }

    public FriendApply(NetFriendApply data)
    {
        friendId = data.friendId;
        nick = data.nick;
        level = data.level;
        headId = data.headId;
    }
}
