// Stand-in for the Unity engine: a part of a GameObject.
namespace UnityEngine {
    public class Component {
        public GameObject gameObject { get; internal set; }

        public bool CompareTag(string tag) {
            return gameObject.tag == tag;
        }
    }
}
