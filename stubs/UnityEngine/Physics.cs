// Stand-in for the Unity engine: rays against the boxes of the active objects.
using System;

namespace UnityEngine {
    public static class Physics {
        // The nearest box that the ray enters no farther than maxDistance; a ray that starts
        // inside a box doesn't hit it.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) {
            hitInfo = new RaycastHit { distance = float.PositiveInfinity };
            foreach (var box in Engine.Active<BoxCollider>()) {
                float enter = float.NegativeInfinity, leave = float.PositiveInfinity;
                for (int axis = 0; axis < 3; axis++) {
                    float origin = ray.origin[axis], direction = ray.direction[axis];
                    float low = box.center[axis] - box.size[axis] / 2, high = box.center[axis] + box.size[axis] / 2;
                    if (direction == 0) {
                        if (origin < low || origin > high) {
                            leave = float.NegativeInfinity;
                        }
                        continue;
                    }
                    float t1 = (low - origin) / direction, t2 = (high - origin) / direction;
                    enter = Math.Max(enter, Math.Min(t1, t2));
                    leave = Math.Min(leave, Math.Max(t1, t2));
                }
                if (enter <= leave && enter >= 0 && enter <= maxDistance && enter < hitInfo.distance) {
                    hitInfo = new RaycastHit { collider = box, distance = enter };
                }
            }
            return hitInfo.collider != null;
        }
    }
}
