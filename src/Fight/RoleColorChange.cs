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
            if (m_skeletonAnimation != null)
            {
                // The name is stored even when it matches no known state; in that case the tint is
                // left as it was.
                m_ColorName = colorName;
                if (colorName == ColorState.Normal)
                {
                    // The tint is set on the atlas's first material, so every skeleton sharing
                    // that material changes colour too.
                    m_skeletonAnimation.skeletonDataAsset.atlasAsset.materials[0].SetColor("_TintColor", Color.white);
                }
                else if (colorName == ColorState.Hit)
                {
                    m_skeletonAnimation.skeletonDataAsset.atlasAsset.materials[0].SetColor("_TintColor", new Color(0.9f, 0.09f, 0.17f));
                }
                else if (colorName == ColorState.Invicindle)
                {
                    m_skeletonAnimation.skeletonDataAsset.atlasAsset.materials[0].SetColor("_TintColor", new Color(1.0f, 0.83f, 0.0f));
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
            // Without an animation nothing is scheduled. A second call before the delay ends
            // overwrites the pending colour, and both Invokes then apply the latest one.
            if (m_skeletonAnimation != null)
            {
                m_NextColorName = colorName;
                // Invoke looks the method up by name, so renaming ChangeNextColorState silently
                // breaks the delay.
                Invoke("ChangeNextColorState", time);
            }
        }

        void ChangeNextColorState()
        {
            ChangeColorState(m_NextColorName);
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
