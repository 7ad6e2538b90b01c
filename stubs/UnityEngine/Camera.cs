// Stand-in for the Unity engine: a perspective camera at the origin looking along +z, on an
// 800 x 600 screen whose point (0, 0) is the bottom left corner.
using System;

namespace UnityEngine {
    public class Camera : Component {
        const float pixelWidth = 800;
        const float pixelHeight = 600;
        const float fieldOfView = 60;   // vertical, in degrees

        // The first active camera tagged MainCamera.
        public static Camera main {
            get {
                foreach (var camera in Engine.Active<Camera>()) {
                    if (camera.CompareTag("MainCamera")) {
                        return camera;
                    }
                }
                return null;
            }
        }

        public Ray ScreenPointToRay(Vector3 pos) {
            float scale = MathF.Tan(fieldOfView * MathF.PI / 360) / (pixelHeight / 2);
            var direction = new Vector3((pos.x - pixelWidth / 2) * scale, (pos.y - pixelHeight / 2) * scale, 1);
            return new Ray(new Vector3(0, 0, 0), direction);
        }
    }
}
