using UnityEngine;

/// <summary>
/// The object that lives for the whole game (kept through scene changes): it runs the shared server
/// clock (PublicTimer) and the arena stamina timer (ArenaPowRecover), and boxes shown over any scene
/// are put under it. Made on first use.
/// </summary>
public static class PublicGameObject
{
    private static GameObject s_PublicGameObj;

    public static GameObject publicGameObj
    {
        get
        {
            if (s_PublicGameObj == null)
            {
                s_PublicGameObj = new GameObject("PublicGameObject");
                s_PublicGameObj.layer = LayerMask.NameToLayer("UI");
                Object.DontDestroyOnLoad(s_PublicGameObj);
                s_PublicGameObj.AddComponent<PublicTimer>();
                s_PublicGameObj.AddComponent<ArenaPowRecover>();
            }
            return s_PublicGameObj;
        }
    }
}
