// Stand-in for the Unity engine: a scene asked for is kept for the host, which loads it at the
// end of the frame.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement {
    public static class SceneManager {
        internal static readonly List<string> asked = new List<string>();

        public static void LoadScene(string sceneName) {
            asked.Add(sceneName);
        }
    }
}
