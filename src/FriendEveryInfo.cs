using UnityEngine;

/// <summary>
/// A row of the friend screen: a friend (help button while the friend can be helped) or an
/// application (accept and refuse buttons). Its buttons act through FriendController, which then
/// updates the row from the server's reply.
/// </summary>
public class FriendEveryInfo : MonoBehaviour
{
    public UITexture m_HeadImage;
    public UILabel m_NameLabel;
    public UILabel m_LevelLabel;
    public GameObject NoSelectHelp;
    public GameObject SelectHelp;

    public int friendPlayerId;

    private Friend m_Friend = new Friend();

    void Show(string nick, int level, int headId)
    {
        m_NameLabel.text = nick;
        m_LevelLabel.text = "Lv." + level;
        m_HeadImage.mainTexture = PublicTools.GetPlayerHeadImage(headId);
    }

    public void SetFriendInfo(Friend friend)
    {
        m_Friend = friend;
        friendPlayerId = friend.playerId;
        Show(friend.nick, friend.level, friend.headId);
        SelectHelp.SetActive(friend.canHelp == 1);
        NoSelectHelp.SetActive(friend.canHelp != 1);
    }

    public void SetFriendApplyInfo(FriendApply apply)
    {
        friendPlayerId = apply.friendId;
        m_Friend = new Friend();
        m_Friend.playerId = apply.friendId;
        m_Friend.nick = apply.nick;
        m_Friend.level = apply.level;
        m_Friend.headId = apply.headId;
        Show(apply.nick, apply.level, apply.headId);
    }

    void DealApply(int mark)
    {
        FriendController.Instance.FriendTempObj = this;
        FriendController.Instance.markTemp = mark;
        FriendController.Instance.friendTemp = m_Friend;
        NetManager.FriendDataReq.SendRequestDealFriendData(mark, friendPlayerId);
    }

    public void OnClickAccept()
    {
        DealApply(1);
    }

    public void OnClickRefuse()
    {
        DealApply(0);
    }

    public void OnClickHelp()
    {
        FriendController.Instance.FriendTempObj = this;
        NetManager.FriendDataReq.SendRequestHelpFriendData(friendPlayerId, 0);
    }
}
