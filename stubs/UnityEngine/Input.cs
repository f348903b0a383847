// Stand-in for UnityEngine.Input, KeyCode and TouchPhase (headless: nothing is pressed unless a test
// simulates it; a simulated press is seen as "down" during the next EngineLoop.Step).
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
        Exclaim = 33, DoubleQuote = 34, Hash = 35, Dollar = 36, Ampersand = 38, Quote = 39, LeftParen = 40, RightParen = 41,
        Asterisk = 42, Plus = 43, Comma = 44, Minus = 45, Period = 46, Slash = 47,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        Colon = 58, Semicolon = 59, Less = 60, Equals = 61, Greater = 62, Question = 63, At = 64,
        LeftBracket = 91, Backslash = 92, RightBracket = 93, Caret = 94, Underscore = 95, BackQuote = 96,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127,
        Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9,
        KeypadPeriod = 266, KeypadDivide, KeypadMultiply, KeypadMinus, KeypadPlus, KeypadEnter, KeypadEquals,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Insert = 277, Home = 278, End = 279,
        PageUp = 280, PageDown = 281,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15,
        Numlock = 300, CapsLock = 301, ScrollLock = 302, RightShift = 303, LeftShift = 304, RightControl = 305,
        LeftControl = 306, RightAlt = 307, LeftAlt = 308, Menu = 319,
        Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6,
    }

    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

    public static class Input
    {
        static readonly HashSet<KeyCode> s_Held = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> s_Down = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> s_Up = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> s_QueuedDown = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> s_QueuedUp = new HashSet<KeyCode>();
        static Vector3 s_MousePosition;

        /// Test hook: the key goes down at the next frame (GetKeyDown true during that frame) and stays held.
        public static void SimulateKeyDown(KeyCode key) { s_QueuedDown.Add(key); }

        /// Test hook: the key is released at the next frame (GetKeyUp true during that frame).
        public static void SimulateKeyUp(KeyCode key) { s_QueuedUp.Add(key); }

        /// Test hook: mouse button 0..6 goes down / up at the next frame.
        public static void SimulateMouseButtonDown(int button) { SimulateKeyDown(KeyCode.Mouse0 + button); }
        public static void SimulateMouseButtonUp(int button) { SimulateKeyUp(KeyCode.Mouse0 + button); }

        /// Test hook: sets mousePosition (screen pixels).
        public static void SimulateMousePosition(Vector3 position) { s_MousePosition = position; }

        internal static void BeginFrame()
        {
            s_Down.Clear();
            s_Up.Clear();
            foreach (KeyCode k in s_QueuedDown) { s_Down.Add(k); s_Held.Add(k); }
            foreach (KeyCode k in s_QueuedUp) { s_Up.Add(k); s_Held.Remove(k); }
            s_QueuedDown.Clear();
            s_QueuedUp.Clear();
        }

        internal static void ResetState()
        {
            s_Held.Clear(); s_Down.Clear(); s_Up.Clear(); s_QueuedDown.Clear(); s_QueuedUp.Clear();
            s_MousePosition = Vector3.zero;
        }

        public static bool GetKey(KeyCode key) { return s_Held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return s_Down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return s_Up.Contains(key); }
        public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }
        public static Vector3 mousePosition { get { return s_MousePosition; } }
    }
}
