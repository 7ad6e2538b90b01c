// Stand-in for the Unity engine: marks the components a script needs; nothing more.
using System;

namespace UnityEngine {
    public class RequireComponent : Attribute {
        public RequireComponent(Type requiredComponent) {
        }
    }
}
