/*
 * Forwards colour-state changes for a soldier to its SoldierAnimation, either at once or after a
 * delay through MonoBehaviour.Invoke. Init has to supply the animation first; until then every
 * change request is ignored.
 */
using UnityEngine;
namespace Fight
{
    public class SoldierColorChange : MonoBehaviour
    {
        SoldierAnimation m_Animation = null;

        string m_ColorName = string.Empty;
        string m_NextColorName = string.Empty;

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {
        
        }

        public void Init(SoldierAnimation animation)
        {
            m_Animation = animation;
        }

        public void ChangeColorState(string colorName)
        {
            if(m_Animation != null)
            {
                m_ColorName = colorName;
                m_Animation.ChangeState(colorName);
            }
        }

        public void DelayChangeColorState(float time, string colorName)
        {
            if (m_Animation != null)
            {
                // Only one pending name is held. A second call before the first delay fires
                // overwrites it, so both invokes then apply the later name.
                m_NextColorName = colorName;
                // Invoke finds the method by its name string, so renaming ChangeNextColorState
                // breaks the delayed change.
                Invoke("ChangeNextColorState", time);
            }
        }

        public void ChangeNextColorState()
        {
            ChangeColorState(m_NextColorName);
        }

        public void ChangeDefaultState()
        {
            ChangeColorState(ColorState.Normal);
        }
    }
}
