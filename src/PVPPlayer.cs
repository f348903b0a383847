/*
 * Fills one player card on the PVP screen, for the local player or for the opponent depending on
 * m_isSelf. It sets the head image fitted to 71 by 71, the nickname, the score and a rank icon
 * chosen from the score.
 */
using UnityEngine;
using Fight;

public class PVPPlayer : MonoBehaviour
{
    public UITexture m_Head;
    public UISprite m_Level;
    public UILabel m_PlayerName;
    public UILabel m_Rank;

    public bool m_isSelf = true;


    // Use this for initialization
    void Start()
    {
        if (m_isSelf)
            RefreshSelf();
        else
            RefreshOther();
    }

    void RefreshSelf()
    {
        PlayerInfo player = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        m_Head.mainTexture = PublicTools.GetPlayerHeadImage(player.HeadId);
        PublicTools.TextureAdapt(m_Head, 71, 71);
        RankBase rank = PlayerDataManager.GetInstance().OwnFriendRank.Value;
        // The friend-match rank is the default; in a PVPFight battle the PVP rank replaces it.
        if (FightDataManager.Instance().CurrentBattle.InstanceName == PVPFight.Name)
            rank = PlayerDataManager.GetInstance().OwnPVPRank.Value;
        m_PlayerName.text = ManagerHelper.GetGameDataManager().GetPlayerInfo().Nick;
        // With no rank, the score label and icon keep their scene values.
        if (rank != null)
        {
            m_Rank.text = rank.Score.ToString();
            m_Level.spriteName = "Arena_Dan" + PublicTools.GetScoreIconShow(rank.Score).ToString();
        }
    }
    void RefreshOther()
    {
        // Opponent data comes from FightData rather than the rank tables, so no battle-type check
        // is needed.
        OtherInfo player = Fight.FightData.GetInstance().OtherPlayer.Info;
        m_Head.mainTexture = PublicTools.GetPlayerHeadImage(player.HeadId);
        PublicTools.TextureAdapt(m_Head, 71, 71);
        m_PlayerName.text = player.Nick;
        m_Rank.text = player.Score.ToString();
        m_Level.spriteName = "Arena_Dan" + PublicTools.GetScoreIconShow(player.Score).ToString();
    }
}
