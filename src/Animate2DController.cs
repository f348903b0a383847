/*
 * Loads Spine skeleton data assets from resource bundles and reads bone positions to use as mount
 * points for effects. GetBaseSkeletonData loads the bundled asset, and GetNewSkeletonData returns
 * an instantiated clone of it. GetAnimationMountPos finds a bone by name and returns its X/Y,
 * negating X when isLeft is true. Each named helper passes a fixed bone name to
 * GetAnimationMountPos. The returned Z is always 0.
 */
using UnityEngine;
using Spine.Unity;
using Spine;

public class Animate2DController
{
    public static SkeletonDataAsset GetNewSkeletonData(string moduleName, string name)
    {
        SkeletonDataAsset skeleData = GetBaseSkeletonData(moduleName, name);
        // Instantiate clones the asset, so changes made to the returned object do not touch the
        // asset loaded from the bundle.
        return GameObject.Instantiate(skeleData) as SkeletonDataAsset;
    }

    public static SkeletonDataAsset GetBaseSkeletonData(string moduleName, string name)
    {
        // The bundle name is the lowercased name and the asset name keeps the original case, e.g.
        // "Hero" loads "Hero_SkeletonData" from bundle "hero".
        return ManagerHelper.GetResManager().LoadFromBundle<SkeletonDataAsset>(name.ToLower(), name + "_SkeletonData");
    }

    public static Vector3 GetAnimationMountPos(SkeletonAnimation anim, string boneName, bool isLeft = false)
    {
        // Stays (0,0,0) when anim is null or the bone is not found, so callers cannot tell a
        // missing bone from a bone at the origin.
        Vector3 pos = new Vector3(0, 0, 0);
        if (anim != null)
        {
            Bone bone = anim.skeleton.FindBone(boneName);
            if (bone != null)
            {
                if (isLeft == true)
                {
                    // Mirrors horizontally by negating X, e.g. worldX 1.5 becomes -1.5, while Y is
                    // kept.
                    pos.x = -bone.worldX;
                    pos.y = bone.worldY;
                }
                else
                {
                    pos.x = bone.worldX;
                    pos.y = bone.worldY;
                }
            }
        }
        return pos;
    }

    public static Vector3 GetBusMountPos(GameObject obj, int index)
    {
        // The bone name is built from the index, e.g. index 2 reads "Mount2". It is never
        // mirrored, and an object without a SkeletonAnimation yields (0,0,0).
        return GetAnimationMountPos(obj.GetComponent<SkeletonAnimation>(), "Mount" + index);
    }

    /// <summary>
    /// 获取攻击特效的挂点位置 
    /// </summary>
    public static Vector3 GetAttackEffectPos(SkeletonAnimation skeleAnim, bool isLeft)
    {
        return GetAnimationMountPos(skeleAnim, "Mount_AttackShot", isLeft);
    }

    /// <summary>
    /// 获取头部特效的挂点位置 
    /// </summary>
    public static Vector3 GetHeadEffectPos(SkeletonAnimation skeleAnim)
    {
        return GetAnimationMountPos(skeleAnim, "Mount_Head");
    }

    /// <summary>
    /// 获取身体特效的挂点位置 
    /// </summary>
    public static Vector3 GetBodyEffectPos(SkeletonAnimation skeleAnim)
    {
        return GetAnimationMountPos(skeleAnim, "Mount_Body");
    }

    /// <summary>
    /// 获取脚部特效的挂点位置 
    /// </summary>
    public static Vector3 GetFootEffectPos(SkeletonAnimation skeleAnim)
    {
        return GetAnimationMountPos(skeleAnim, "Mount_Foot");
    }

      //获取受击特效的挂点位置 
    public static Vector3 GetHitEffectPos(SkeletonAnimation skeleAnim, bool isLeft)
    {
        return GetAnimationMountPos(skeleAnim, "Mount_Hit", isLeft);
    }



    public static Vector3 GetHit1EffectPos(SkeletonAnimation skeleAnim, bool isLeft)
    {
        return GetAnimationMountPos(skeleAnim, "Mount_Hit1", isLeft);
    }

    public static Vector3 GetHit2EffectPos(SkeletonAnimation skeleAnim, bool isLeft)
    {
        return GetAnimationMountPos(skeleAnim, "Mount_Hit2", isLeft);
    }

    /// <summary>
    /// 获取左手特效的挂点位置 
    /// </summary>
    public static Vector3 GetGraspEffectPos(SkeletonAnimation skeleAnim, bool isLeft)
    {
        return GetAnimationMountPos(skeleAnim, "Mount_Grasp", isLeft);
    }
    /// <summary>
    /// 炮台左侧攻击特效挂点
    /// </summary>
    public static Vector3 GetTowerLeftAttackPos(SkeletonAnimation skeleAnim)
    {
        // Both tower mounts pass false, so they are never mirrored.
        return GetAnimationMountPos(skeleAnim, "Mount_AttackShot1", false);
    }
    /// <summary>
    /// 炮台右侧攻击特效挂点
    /// </summary>
    public static Vector3 GetTowerRightAttackPos(SkeletonAnimation skeleAnim)
    {
        return GetAnimationMountPos(skeleAnim, "Mount_AttackShot2", false);
    }
}
