// Stand-in for the Unity engine: a script, whose Start and Update the frame calls by name.
namespace UnityEngine {
    public class MonoBehaviour : Component {
        internal bool started;
    }
}
