using UnityEngine;

/// <summary>
/// Sets the render queue of the object's renderer (Spine and particle objects sorted among the
/// NGUI panels). A locked layer keeps its queue; "always" applies the queue again every frame.
/// </summary>
public class ChangeLayer : MonoBehaviour
{
    public int queue = 3000;
    public bool isLock = false;
    public bool always = false;

    void Start()
    {
        Apply();
    }

    void Update()
    {
        if (always)
        {
            Apply();
        }
    }

    public int GetQueue()
    {
        return queue;
    }

    public void SetQueue(int value)
    {
        if (isLock)
        {
            return;
        }
        queue = value;
        Apply();
    }

    private void Apply()
    {
        Renderer render = GetComponent<Renderer>();
        if (render != null && render.sharedMaterial != null)
        {
            render.sharedMaterial.renderQueue = queue;
        }
    }
}
