// Stand-in for UnityEngine.GUI, the immediate-mode GUI (headless: OnGUI is never called and nothing is
// drawn, so no control is ever clicked; the calls return their inputs unchanged).
namespace UnityEngine
{
    public static class GUI
    {
        public delegate void WindowFunction(int id);

        public static bool Button(Rect position, string text) { return false; }
        public static void Label(Rect position, string text) { }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) { return scrollPosition; }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical) { return scrollPosition; }
        public static void EndScrollView() { }
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) { return clientRect; }
    }
}
