/*
 * Zooms the battle camera from pinch gestures, clamping its orthographic size by map size and
 * keeping the drag bounds valid.
 */
using UnityEngine;
using Fight;

public class ScaleScreen : MonoBehaviour
{

    private bool m_isPress = false;
    // Use this for initialization
    void Start() { }

    void OnPress(bool isPress)
    {
        m_isPress = isPress;
    }

    void Scale(float value)
    {
        // A positive delta shrinks the size, which zooms in.
        value = PublicTools.FindGameObjectFromModel("Camera").GetComponent<Camera>().orthographicSize - value;
        switch (FightData.GetInstance().FightInfo.MapSize)
        {
            case 1:
                // Map size 1 locks the size at 1, size 2 allows up to 1.5 and size 3 up to 2;
                // other sizes are not clamped.
                value = Mathf.Clamp(value, 1f, 1f);
                break;
            case 2:
                value = Mathf.Clamp(value, 1f, 1.5f);
                break;
            case 3:
                value = Mathf.Clamp(value, 1f, 2f);
                break;
        }
        PublicTools.FindGameObjectFromModel("Camera").GetComponent<Camera>().orthographicSize = value;
        PublicTools.FindGameObjectFromModel("Camera").GetComponent<UIDraggableCamera>().ConstrainToBounds(true);
    }

    void OnScale(float lengthDelta)
    {
        // Normalised by screen height, so a 108-pixel pinch on a 1080-pixel screen changes the
        // size by 0.1.
        float f = lengthDelta / Screen.height;
        Scale(f);
        Debug.Log(lengthDelta);
    }
}
