/*
 * Refreshes the player's stamina, gold, diamond and friend labels every frame from the current
 * player info, skipping any label left unassigned and doing nothing until player info exists.
 */
using UnityEngine;

public class ArenaPlayerCurrency : MonoBehaviour
{
    public UILabel powLabel;
    public UILabel goldLabel;
    public UILabel rubyLabel;
    public UILabel friendLabel;

    public UILabel maxPowTag;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        PlayerInfo player = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        if (player == null)
        {
            return;
        }
        if (powLabel != null)
        {
            // Shows "current/max", with the slash and maximum wrapped in an NGUI colour tag.
            powLabel.text = player.SpPower.ToString() + "[ACD3F4]/" + player.MaxSp.ToString() + "[-]";
            if (player.SpPower < player.MaxSp)
            {
                // maxPowTag is only touched when powLabel is set; below the maximum it shows the
                // countdown to the next recovery as mm:ss, e.g. 125 seconds gives 02:05.
                int remainTime = ArenaPowRecover.GetPowRecover().GetNextRecoverTime();
                int remainMinute = remainTime / 60;
                int remainSecond = remainTime % 60;
                maxPowTag.text = remainMinute.ToString("D2") + ":" + remainSecond.ToString("D2");
            }
            else
            {
                maxPowTag.text = Localization.Get("Arena_ArenaPlayerCurrencu_max");
            }
        }
        if (goldLabel != null)
        {
            goldLabel.text = player.Gold.ToString();
        }
        if (rubyLabel != null)
        {
            rubyLabel.text = player.Diamond.ToString();
        }
        if (friendLabel != null)
        {
            friendLabel.text = player.Friend.ToString();
        }
    }
}
