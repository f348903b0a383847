/*
 * Tints a role's skeleton to show its state. ChangeColorState maps a ColorState name to a colour
 * and writes it into the renderer's material property block, and DelayChangeColorState schedules
 * the same change through Unity's Invoke. Init must supply the SkeletonAnimation first; until then
 * every change request is ignored.
 */
using UnityEngine;

namespace Fight
{
    public class RoleColorChange : MonoBehaviour
    {
        string m_AnimationName = string.Empty;
        SkeletonAnimation m_skeletonAnimation;
        string m_ColorName = string.Empty;
        string m_NextColorName = string.Empty;
        // Use this for initialization
        public void Init(string animName, SkeletonAnimation skeleAnim)
        {
            m_AnimationName = animName;
            m_skeletonAnimation = skeleAnim;
        }

        public string GetColorState()
        {
            return m_ColorName;
        }

        /// <summary>
        /// 更改颜色状态
        /// </summary>
        /// <param name="colorName"></param>
        public void ChangeColorState(string colorName)
        {
            // The name is recorded only when a skeleton is set; an unrecognised name is recorded
            // but leaves the current tint in place.
            if (m_skeletonAnimation != null)
            {
                m_ColorName = colorName;
                if (colorName == ColorState.Normal)
                {
                    // The tint is set through a property block on this skeleton's renderer only,
                    // so other skeletons sharing the material keep their colour.
                    SetTint(Color.white);
                }
                else if (colorName == ColorState.Hit)
                {
                    SetTint(new Color(0.9f, 0.09f, 0.17f));
                }
                else if (colorName == ColorState.Invicindle)
                {
                    SetTint(new Color(1.0f, 0.83f, 0.0f));
                }
            }
        }

        /// <summary>
        /// 延迟处理
        /// </summary>
        /// <param name="time"></param>
        /// <param name="colorName"></param>
        public void DelayChangeColorState(float time, string colorName)
        {
            if (m_skeletonAnimation != null)
            {
                // Only one pending name is kept, so two delayed calls made close together both
                // apply the later name.
                m_NextColorName = colorName;
                // Invoke finds the method by its name string, so renaming ChangeNextColorState
                // breaks the delayed change without an error.
                Invoke("ChangeNextColorState", time);
            }
        }

        void ChangeNextColorState()
        {
            ChangeColorState(m_NextColorName);
        }

        private void SetTint(Color color)
        {
            Renderer rend = m_skeletonAnimation.GetComponent<Renderer>();
            MaterialPropertyBlock block = new MaterialPropertyBlock();
            // The existing block is read first so other per-renderer properties survive the colour
            // write.
            rend.GetPropertyBlock(block);
            block.SetColor("_TintColor", color);
            rend.SetPropertyBlock(block);
        }

        /// <summary>
        /// 改到原来状态
        /// </summary>
        public void ChangeDefaultState()
        {
            ChangeColorState(ColorState.Normal);
        }
    }
}
