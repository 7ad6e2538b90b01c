// Stand-in for the Unity engine: what a ray can hit.
namespace UnityEngine {
    public class Collider : Component {
    }
}
