// Stand-in for the Unity engine: a point or a direction.
using System;

namespace UnityEngine {
    public struct Vector3 {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z) {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float this[int index] => index == 0 ? x : index == 1 ? y : z;

        public Vector3 normalized {
            get {
                float length = MathF.Sqrt(x * x + y * y + z * z);
                // A zero vector gives NaN components here, unlike Unity, which returns zero.
                return new Vector3(x / length, y / length, z / length);
            }
        }
    }
}
