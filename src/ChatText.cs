using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// A chat line with inline emoji. In the text an emoji is '#' and two digits ("#05"); SetText shows
/// the text in label with a gap of emojiWidth for each emoji and puts a copy of prefab (a sprite
/// named after the code) in the gap. Lines wrap at textFieldWidth; offsetX moves the emoji
/// sideways. Character widths follow the label's font size: half of it for ASCII, all of it for
/// other characters.
/// </summary>
public class ChatText : MonoBehaviour
{
    public UILabel label;
    public GameObject prefab;
    public int textFieldWidth = 300;
    public int emojiWidth = 30;
    public int offsetX = 0;

    private List<GameObject> m_Emojis = new List<GameObject>();

    static bool IsEmojiAt(string text, int i)
    {
        return text[i] == '#' && i + 2 < text.Length && char.IsDigit(text[i + 1]) && char.IsDigit(text[i + 2]);
    }

    float CharWidth(char c)
    {
        return c < 128 ? label.fontSize * 0.5f : label.fontSize;
    }

    /// <summary>
    /// Lays text out: x = widest line, y = line count, z = where the last line ends.
    /// </summary>
    Vector3 Layout(string text)
    {
        float x = 0;
        float widest = 0;
        int lines = 1;
        for (int i = 0; i < text.Length; i++)
        {
            float w;
            if (IsEmojiAt(text, i))
            {
                w = emojiWidth;
                i += 2;
            }
            else if (text[i] == '\n')
            {
                widest = Mathf.Max(widest, x);
                x = 0;
                lines++;
                continue;
            }
            else
            {
                w = CharWidth(text[i]);
            }
            if (x + w > textFieldWidth && x > 0)
            {
                widest = Mathf.Max(widest, x);
                x = 0;
                lines++;
            }
            x += w;
        }
        return new Vector3(Mathf.Max(widest, x), lines, x);
    }

    /// <summary>
    /// Width (at most textFieldWidth) and height of text as SetText lays it out.
    /// </summary>
    public Vector2 CalculatePrintedSize(string text)
    {
        Vector3 layout = Layout(text);
        return new Vector2(layout.x, layout.y * label.fontSize);
    }

    public void SetText(string text)
    {
        for (int i = 0; i < m_Emojis.Count; i++)
        {
            Destroy(m_Emojis[i]);
        }
        m_Emojis.Clear();

        StringBuilder shown = new StringBuilder();
        int spaces = Mathf.Max(1, Mathf.CeilToInt(emojiWidth / (label.fontSize * 0.5f)));
        for (int i = 0; i < text.Length; i++)
        {
            if (!IsEmojiAt(text, i))
            {
                shown.Append(text[i]);
                continue;
            }
            Vector3 before = Layout(text.Substring(0, i));
            if (prefab != null)
            {
                GameObject emoji = NGUITools.AddChild(label.gameObject, prefab);
                emoji.name = text.Substring(i + 1, 2);
                emoji.transform.localPosition = new Vector3(before.z + offsetX, -(before.y - 1) * label.fontSize, 0);
                UISprite sprite = emoji.GetComponent<UISprite>();
                if (sprite != null)
                {
                    sprite.spriteName = emoji.name;
                }
                m_Emojis.Add(emoji);
            }
            shown.Append(' ', spaces);
            i += 2;
        }
        label.text = shown.ToString();
    }
}
