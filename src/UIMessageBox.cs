using System;

/// <summary>
/// The message boxes of the screens, opened as Lua controllers of the "Shared" module. A text that
/// starts with '@' is a localisation key ("@warn_input1"). MessageBox shows a text (with OK and
/// cancel when a callback is given: callback(ok, text)); InputBox asks for a text; Information and
/// BossInfo (kind Harm, Reward or Skill, a title, a text) are the help and boss panels.
/// </summary>
public static class UIMessageBox
{
    static string Text(string text)
    {
        if (!string.IsNullOrEmpty(text) && text[0] == '@')
        {
            return Localization.Get(text.Substring(1));
        }
        return text;
    }

    static void Open(params object[] args)
    {
        ManagerHelper.GetControlManager().CreateCtrl(args);
    }

    public static void ShowInfoBox(string text)
    {
        Open("Shared", "MessageBox", Text(text));
    }

    public static void ShowMessageBox(string text)
    {
        Open("Shared", "MessageBox", Text(text));
    }

    public static void ShowMessageBox(string text, Action<bool, string> callback)
    {
        Open("Shared", "MessageBox", Text(text), callback);
    }

    /// <summary>
    /// The text of the error code (table "errorcode"), or the code itself when the table lacks it.
    /// </summary>
    public static void ShowErrorCodeBox(int code)
    {
        ErrorCodeDB error = ManagerHelper.GetDBDataManager().GetErrorCodeData(code);
        string text = error != null ? ManagerHelper.GetDBDataManager().GetLanguage(error.Desc) : code.ToString();
        Open("Shared", "MessageBox", text);
    }

    public static void ShowInputFieldPlayerName(string title, Action<bool, string> callback)
    {
        Open("Shared", "InputBox", Text(title), callback);
    }

    public static void ShowInformation(int type, string title, string content)
    {
        Open("Shared", "Information", type, Text(title), Text(content));
    }

    public static void ShowBossHarmInfo(string content, Action callback)
    {
        Open("Shared", "BossInfo", "Harm", string.Empty, Text(content), callback);
    }

    public static void ShowBossRewardInfo(string content, Action callback)
    {
        Open("Shared", "BossInfo", "Reward", string.Empty, Text(content), callback);
    }

    public static void ShowBossSkillInfo(string name, string content, Action callback)
    {
        Open("Shared", "BossInfo", "Skill", Text(name), Text(content), callback);
    }
}
