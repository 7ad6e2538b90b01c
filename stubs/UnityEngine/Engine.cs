// Stand-in for the Unity engine: the host's side, which Unity itself would be. It holds the
// objects of the loaded scene and runs frames; loading a scene is the host's.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine {
    public static class Engine {
        internal static readonly List<GameObject> objects = new List<GameObject>();

        // The components of type T on the active objects.
        internal static List<T> Active<T>() where T : Component {
            return objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<T>()).ToList();
        }

        // Ends every object of the scene, as loading another scene does.
        public static void Clear() {
            objects.Clear();
        }

        // One frame, with the left button pressed at the screen point press, or not at all when it
        // is null: each behaviour's Start once, before its first Update, then every Update.
        // Returns the scenes that the scripts asked to load.
        public static List<string> RunFrame(Vector3? press) {
            Input.press = press;
            foreach (var behaviour in Active<MonoBehaviour>().Where(b => !b.started)) {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (var behaviour in Active<MonoBehaviour>()) {
                Call(behaviour, "Update");
            }
            Input.press = null;
            var scenes = SceneManager.asked.ToList();
            SceneManager.asked.Clear();
            return scenes;
        }

        static void Call(MonoBehaviour behaviour, string method) {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            behaviour.GetType().GetMethod(method, flags)?.Invoke(behaviour, null);
        }
    }
}
