/*
 * Pools floating combat numbers. Start gathers every child label of this object into the idle list
 * and hides it. ShowDamage and ShowTreat take the last idle label, place it, colour it, show it
 * and move it to the active list. Update fades, lifts and scales each active label, and returns it
 * to the idle list after 0.6 seconds. The lists are static, so the static Show methods need no
 * reference, but they rely on one DisplayLabel having run Start. When no idle label is left, a new
 * number is dropped rather than shown.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One pooled label: its object, the seconds since it was shown, and the full scale it grows to.
/// </summary>
public class DamageText
{
    public GameObject obj;
    public float liveTime;
    public Vector3 originalScale;
}

public class DisplayLabel : MonoBehaviour
{
    /// <summary>
    /// Labels now on screen; Update walks and trims this list.
    /// </summary>
    public static List<DamageText> m_usefulList = new List<DamageText>();
    /// <summary>
    /// Idle labels, taken from the end by the Show methods.
    /// </summary>
    public static List<DamageText> m_uselessList = new List<DamageText>();

    /// <summary>
    /// Gradient colours as bottom/top pairs for critical, normal and healing text.
    /// </summary>
    public static Color criticalBottom = new Color(0.941f, 0.098f, 0.004f);
    public static Color criticalTop = new Color(0.976f, 0.533f, 0.188f);
    public static Color normalBottom = new Color(1f, 0.149f, 0f);
    public static Color normalTop = new Color(1f, 0.388f, 0f);
    public static Color treatBottom = new Color(0.4627f, 0.9607f, 0f);
    public static Color treatTop = new Color(0.749f, 0.976f, 0f);

    void Start()
    {
        // Both lists are static, so they are emptied before being refilled with this object's
        // children.
        m_usefulList.Clear();
        m_uselessList.Clear();

        int count = transform.childCount;
        for (int i = 0; i < count; ++i)
        {
            DamageText damageText = new DamageText();
            damageText.obj = transform.GetChild(i).gameObject;
            damageText.liveTime = 0;
            damageText.obj.GetComponent<UILabel>().enabled = false;
            m_uselessList.Add(damageText);
        }
    }

    void Update()
    {
        for (int i = 0; i < m_usefulList.Count; ++i)
        {
            DamageText tempDamageText = m_usefulList[i];
            // Alpha falls 1.2 per second, so at the 0.6 s removal it is about 1 - 0.72 = 0.28. The
            // label rises 160 * ScaleRate units per second.
            tempDamageText.liveTime += Time.deltaTime;

            //设置透明度和位移
            tempDamageText.obj.GetComponent<UILabel>().alpha -= Time.deltaTime * 1.2f;
            tempDamageText.obj.transform.Translate(Vector3.up * Time.deltaTime * 0.5f * 320 * Fight.FightData.ScaleRate);

            //设置缩放
            if (tempDamageText.liveTime < 0.2f)
            {
                // The label grows from zero to full scale over the first 0.2 s; at 0.1 s, liveTime
                // * 5 gives half of originalScale.
                tempDamageText.obj.transform.localScale = tempDamageText.originalScale * tempDamageText.liveTime * 5;
            }
            else
            {
                tempDamageText.obj.transform.localScale = tempDamageText.originalScale;
            }

            //超过0.6秒
            if (tempDamageText.liveTime > 0.6f)
            {
                // 删除
                tempDamageText.obj.GetComponent<UILabel>().enabled = false;
                m_uselessList.Add(tempDamageText);
                // The i-- keeps the loop on the element that RemoveAt shifted into slot i.
                m_usefulList.RemoveAt(i);
                i--;
            }
        }
    }

    public static void ShowDamage(Vector3 targetPos, int damage, bool isCritical = false, bool isBlock = false)
    {
        // Zero shows nothing. Positive values are damage, and negative ones are passed to
        // ShowTreat.
        if (damage == 0)
            return;
        if (damage >= 0)
        {
            if (m_uselessList.Count <= 0)
            {
                return;
            }

            DamageText tempDamageText;

            // Taking the last element lets RemoveAt(index) drop it without shifting the list.
            int index = m_uselessList.Count - 1;
            tempDamageText = m_uselessList[index];

            tempDamageText.obj.transform.position = targetPos;
            // Damage text starts 45 * ScaleRate units above the target.
            tempDamageText.obj.transform.Translate(0, 45 * Fight.FightData.ScaleRate, 0);
            tempDamageText.obj.GetComponent<UILabel>().alpha = 1;
            // The label prefix is chosen by isCritical. The colour and scale
            // below follow only isCritical.
            if (isCritical)
            {
                tempDamageText.obj.GetComponent<UILabel>().text = "暴击-" + damage.ToString();
            }
            else
            {
                tempDamageText.obj.GetComponent<UILabel>().text = "-" + damage.ToString();
            }

            if (isCritical)
            {
                tempDamageText.obj.GetComponent<UILabel>().gradientBottom = criticalBottom;
                tempDamageText.obj.GetComponent<UILabel>().gradientTop = criticalTop;
                // Critical text is drawn at 1.8 times full size, and normal text at 1.2.
                tempDamageText.originalScale = Vector3.one * 1.8f;
            }
            else
            {
                tempDamageText.obj.GetComponent<UILabel>().gradientBottom = normalBottom;
                tempDamageText.obj.GetComponent<UILabel>().gradientTop = normalTop;
                tempDamageText.originalScale = Vector3.one * 1.2f;
            }

            tempDamageText.obj.transform.localScale = tempDamageText.originalScale;
            tempDamageText.liveTime = 0;
            tempDamageText.obj.GetComponent<UILabel>().enabled = true;
            m_usefulList.Add(tempDamageText);
            m_uselessList.RemoveAt(index);
        }
        else
        {
            //治疗效果
            ShowTreat(targetPos, damage);
        }
    }

    public static void ShowTreat(Vector3 targetPos, int treatPoint)
    {
        if (m_uselessList.Count <= 0)
        {
            return;
        }

        DamageText tempDamageText;

        int index = m_uselessList.Count - 1;
        tempDamageText = m_uselessList[index];

        tempDamageText.obj.transform.position = targetPos;
        // Healing text is raised only 0.2 units, unlike the scaled 45-unit lift for damage.
        tempDamageText.obj.transform.Translate(0, 0.2f, 0);
        tempDamageText.obj.GetComponent<UILabel>().alpha = 1;
        // treatPoint arrives negative and is negated here, so -50 shows as "+50".
        int value = -treatPoint;
        tempDamageText.obj.GetComponent<UILabel>().text = "+" + value.ToString();

        tempDamageText.obj.GetComponent<UILabel>().gradientBottom = treatBottom;
        tempDamageText.obj.GetComponent<UILabel>().gradientTop = treatTop;
        tempDamageText.originalScale = Vector3.one * 1.2f;

        tempDamageText.obj.transform.localScale = tempDamageText.originalScale;
        tempDamageText.liveTime = 0;
        tempDamageText.obj.GetComponent<UILabel>().enabled = true;
        m_usefulList.Add(tempDamageText);
        m_uselessList.RemoveAt(index);
    }
}
