// Stand-in for the Unity engine: the mouse as the host pressed it in this frame.
namespace UnityEngine {
    public static class Input {
        internal static Vector3? press;   // set by Engine.RunFrame for one frame

        public static Vector3 mousePosition => press ?? new Vector3(0, 0, 0);

        // Only the left button (0) is ever pressed.
        public static bool GetMouseButtonDown(int button) {
            return button == 0 && press != null;
        }
    }
}
