// Stand-in for the Unity engine: what a ray hit, and how far along it.
namespace UnityEngine {
    public struct RaycastHit {
        public Collider collider;
        public float distance;
    }
}
