using UnityEngine;

/// <summary>
/// The sprite that follows the pointer while a soldier is dragged: Set shows it with a sprite,
/// Clear hides it. It is the "Cursor" child of the UI camera, made on first use.
/// </summary>
public static class UISpriteCursor
{
    private static UISprite s_Sprite;

    static UISprite Sprite
    {
        get
        {
            if (s_Sprite == null && UICamera.mainCamera != null)
            {
                GameObject go = new GameObject("Cursor");
                go.layer = UICamera.mainCamera.gameObject.layer;
                go.transform.parent = UICamera.mainCamera.transform;
                go.transform.localScale = Vector3.one;
                s_Sprite = go.AddComponent<UISprite>();
                go.SetActive(false);
            }
            return s_Sprite;
        }
    }

    public static void Set(string name)
    {
        UISprite sprite = Sprite;
        if (sprite == null) return;
        sprite.spriteName = name;
        sprite.gameObject.SetActive(true);
    }

    public static void Clear()
    {
        if (s_Sprite != null)
        {
            s_Sprite.gameObject.SetActive(false);
        }
    }
}
