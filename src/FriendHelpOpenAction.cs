using System;

/// <summary>
/// The "help all friends" confirmation: it shows how many helps were used of the day's maximum
/// and reports the player's choice.
/// </summary>
public class FriendHelpOpenAction
{
    public static void Create(int haveHelpTimes, int maxHelpTimes, Action<bool> callback)
    {
        UIMessageBox.ShowMessageBox(Localization.Format("Friend_help_open", haveHelpTimes, maxHelpTimes), (bool isConfirm, string text) =>
        {
            if (callback != null)
            {
                callback(isConfirm);
            }
        });
    }
}
