/*
 * Fades a team-change banner in and then out. m_scale rises by frame time from 0.01 to 1, then
 * falls until it drops below 0, and each frame it becomes the alpha of the chosen team's sprite,
 * the border and the label. Skill.ChangeABTeam activates the object and calls Reset and then
 * SetTeam; Update then runs one full cycle and deactivates the object at the end.
 */
using UnityEngine;

public class Change : MonoBehaviour
{
    public GameObject AGB;
    public GameObject BGB;
    public GameObject Lable;
    public GameObject Border;

    /// <summary>
    /// Set once m_scale reaches 1; after that the scale only counts down.
    /// </summary>
    bool m_reverse = false;
    float m_scale = 0.01f;
    bool m_isATeam = true;

    // Use this for initialization
    void Start()
    {
        Reset();
    }

    public void Reset()
    {
        m_scale = 0.01f;
        m_reverse = false;
        // Both team sprites are hidden here, and Update shows the one matching m_isATeam on its
        // next frame.
        AGB.SetActive(false);
        BGB.SetActive(false);
    }

    public void SetTeam(bool isATeam)
    {
        m_isATeam = isATeam;
    }
    // Update is called once per frame
    void Update()
    {
        // 变大
        if (m_scale >= 1f)
            m_reverse = true;

        // The peak test runs before the step, so a value such as 1.01 is drawn for one frame
        // before the fall begins.
        if (m_reverse)
        {
            m_scale -= Time.deltaTime;
            if (m_scale < 0f)
            {
                // Deactivation stops Update, so the banner stays hidden until it is activated and
                // Reset again.
                gameObject.SetActive(false);
            }
        }
        else
        {
            m_scale += Time.deltaTime;
        }

        if (m_isATeam)
        {
            if (AGB.activeSelf == false)
            {
                AGB.SetActive(true);
                BGB.SetActive(false);
            }
            FallInOutSprite(AGB, m_scale);
        }
        else
        {
            if (BGB.activeSelf == false)
            {
                AGB.SetActive(false);
                BGB.SetActive(true);
            }
            FallInOutSprite(BGB, m_scale);
        }

        FallInOutSprite(Border, m_scale);
        FallInOutText(Lable, m_scale);
    }
    void FallInOutSprite(GameObject go, float scale)
    {
        Color color = go.GetComponent<UISprite>().color;
        color.a = scale;
        go.GetComponent<UISprite>().color = color;
    }
    void FallInOutText(GameObject go, float scale)
    {
        Color color = go.GetComponent<UILabel>().color;
        color.a = scale;
        go.GetComponent<UILabel>().color = color;
    }
}
