// Stand-in for UnityEngine types that only the Lua bindings name (LuaBinder registers them for scripts);
// no C# code of the game uses their members, so each is the bare type in Unity's hierarchy.
namespace UnityEngine
{
    public class TrackedReference { }

    public class Animation : Behaviour { }

    public class AnimationClip : Object { }

    public class AnimationState : TrackedReference { }

    public enum BlendWeights { OneBone = 1, TwoBones = 2, FourBones = 4 }

    public sealed class QualitySettings : Object { }

    public sealed class RenderSettings : Object { }

    public class ResourceRequest : AsyncOperation { }
}
