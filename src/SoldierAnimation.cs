/*
 * Wraps the Spine SkeletonAnimation on the same GameObject for playback, event callbacks and draw
 * order. Awake looks up per-soldier Normal, Hit and Invicindle materials from RoleAnimManager by
 * the object's name. ChangeLayer applies one render-queue value to the animation and to every
 * loaded material. ChangeState only records the colour-state name. ColorState supplies the state
 * names used here and by SoldierColorChange.
 */
using UnityEngine;

public class ColorState
{
    public static string Normal = "Normal";
    public static string Hit = "Hit";
    public static string Invicindle = "Invicindle";
}
public class SoldierAnimation : MonoBehaviour
{
    SkeletonAnimation m_Animation = null;

    Material m_NormalMaterial = null;
    Material m_HitMaterial = null;
    Material m_InvicindleMaterial = null;

    string m_ColorState = string.Empty;

    public SkeletonAnimation SkeAnimation
    {
        get { return m_Animation; }
    }

    void Awake()
    {
        m_Animation = GetComponent<SkeletonAnimation>();
        // Objects whose name contains "Boss4" load no materials, and nothing loads when
        // RoleAnimManager is absent.
        int lastIndex = name.LastIndexOf("Boss4");
        if(RoleAnimManager.Instance != null && lastIndex == -1)
        {
            lastIndex = name.LastIndexOf("(");
            if(lastIndex != -1)
            {
                // The soldier name is the text before the last "(", which strips Unity's clone
                // suffix; for example, "Knight(Clone)" gives "Knight". A name without "(" loads
                // nothing.
                string soldierName = name.Substring(0, lastIndex);

                m_NormalMaterial = RoleAnimManager.Instance.GetSoldierMaterial(soldierName, ColorState.Normal);
                m_HitMaterial = RoleAnimManager.Instance.GetSoldierMaterial(soldierName, ColorState.Hit);
                m_InvicindleMaterial = RoleAnimManager.Instance.GetSoldierMaterial(soldierName, ColorState.Invicindle);
                ChangeState(ColorState.Normal);
            }
        }
    }
    /// <summary>
    /// 设置关键帧回调
    /// </summary>
    /// <param name="func"></param>
    public void SetEventListener(Spine.AnimationState.EventDelegate func)
    {
        if(m_Animation != null)
        {
            m_Animation.Reset();
            m_Animation.AddEventListener(func);
        }
    }

    public void ChangeLayer(int sort)
    {
        if(m_Animation != null)
        {
            // Needs a ChangeLayer component on the animation's object. Materials that were not
            // loaded are skipped.
            m_Animation.GetComponent<ChangeLayer>().SetQueue(sort);

            if (m_NormalMaterial != null)
            {
                m_NormalMaterial.renderQueue = sort;
            }
            if (m_HitMaterial != null)
            {
                m_HitMaterial.renderQueue = sort;
            }
            if (m_InvicindleMaterial != null)
            {
                m_InvicindleMaterial.renderQueue = sort;
            }
        }
    }

    public bool IsAnimationFinish()
    {
        if(m_Animation != null)
        {
            return m_Animation.IsFinish;
        }
        // With no animation, this reports finished so callers waiting on it do not stall.
        return true;
    }

    public void RunAnimation(string animName, bool isLoop)
    {
        if(m_Animation != null)
        {
            m_Animation.SetAnim(animName, isLoop);
        }
    }

    public void ChangeState(string name)
    {
        if (m_Animation != null)
        {
            m_ColorState = name;
        }
    }
}
