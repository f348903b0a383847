using UnityEngine;

namespace Fight
{
    /// <summary>
    /// An explosion (a pooled object of CastObjManager, keyed by its animation name). It plays the
    /// named explosion skeleton once and goes back to the pool when the animation completes.
    /// </summary>
    public class BoomInfo : MonoBehaviour
    {
        /// <summary>
        /// Name of the single animation of an explosion skeleton.
        /// </summary>
        public static string Anim_Boom = "animation";

        private string m_AnimName = string.Empty;

        public void Init(string animName)
        {
            m_AnimName = animName;
            SkeletonAnimation anim = GetComponent<SkeletonAnimation>();
            if (anim == null)
            {
                Store();
                return;
            }
            anim.skeletonDataAsset = Animate2DController.GetNewSkeletonData("Fight", animName);
            anim.Reset();
            anim.AddCompleteListener((state, trackIndex, loopCount) =>
            {
                Store();
            });
            anim.SetAnim(Anim_Boom, false);
        }

        public void ReInit(string animName)
        {
            Init(animName);
        }

        private void Store()
        {
            gameObject.SetActive(false);
            CastObjManager.Instance.StoreObj(m_AnimName, gameObject);
        }
    }
}
