// Stand-in for UnityEngine.Input: the pointer (mouse or one touch) state that the host and the tests set.
namespace UnityEngine
{
    public static class Input
    {
        private static readonly bool[] _Pressed = new bool[3];
        private static readonly bool[] _WasPressed = new bool[3];

        public static Vector3 mousePosition { get; set; }

        /// <summary>Sets a button's state for the frames to come (not Unity's: the host's and the tests' hand on the pointer).</summary>
        public static void SetMouseButton(int button, bool pressed) => _Pressed[button] = pressed;

        public static bool GetMouseButton(int button) => _Pressed[button];

        public static bool GetMouseButtonDown(int button) => _Pressed[button] && !_WasPressed[button];

        public static bool GetMouseButtonUp(int button) => !_Pressed[button] && _WasPressed[button];

        internal static void EndFrame() => System.Array.Copy(_Pressed, _WasPressed, 3);

        internal static void Reset()
        {
            System.Array.Clear(_Pressed, 0, 3);
            System.Array.Clear(_WasPressed, 0, 3);
            mousePosition = Vector3.zero;
        }
    }
}
