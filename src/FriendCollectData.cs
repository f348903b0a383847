/// <summary>
/// Reply of a friend's battle record (connector.friendHandler.friendBattle); nothing in the client
/// reads its contents.
/// </summary>
public class FriendCollectData
{
}
