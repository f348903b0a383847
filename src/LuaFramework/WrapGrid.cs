using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// Named only by LuaBinder (LuaFramework_WrapGridWrap), which registers the component type for scripts.
    /// </summary>
    public class WrapGrid : MonoBehaviour
    {
    }
}
