using UnityEngine;

/// <summary>
/// Named only by LuaBinder (LuckySlotRenderWrap), which registers the component type for scripts.
/// </summary>
public class LuckySlotRender : MonoBehaviour
{
}
