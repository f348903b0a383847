using UnityEngine;

/// <summary>
/// A friend's head on a stage node: its help button asks the friend for help on the stage; the
/// stage screen marks the button used when the server agrees.
/// </summary>
public class FriendHeadStageInfo : MonoBehaviour
{
    public UITexture m_HeadImage;
    public GameObject HelpButton;

    public int HelpfriendId;

    public void SetFriend(Friend friend)
    {
        HelpfriendId = friend.playerId;
        m_HeadImage.mainTexture = PublicTools.GetPlayerHeadImage(friend.headId);
    }

    public void OnClickHelp()
    {
        InstanceScene.instince.friendHelpTemp = this;
        NetManager.FriendDataReq.SendRequestHelpFriendData(HelpfriendId, 0);
    }
}
