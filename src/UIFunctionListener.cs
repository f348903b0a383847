using System;

/// <summary>
/// An action handed to a Lua box (the cost box's confirm button): OnClick runs onClick.
/// </summary>
public class UIFunctionListener
{
    public Action onClick;

    public static UIFunctionListener Create()
    {
        return new UIFunctionListener();
    }

    public void OnClick()
    {
        if (onClick != null)
        {
            onClick();
        }
    }
}
