// Stand-in for the Unity engine: an object of the current scene and its components.
using System;
using System.Collections.Generic;

namespace UnityEngine {
    public class GameObject {
        public string name;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        internal readonly List<Component> components = new List<Component>();

        // A new object belongs to the scene that is loaded now.
        public GameObject(string name) {
            this.name = name;
            Engine.objects.Add(this);
        }

        public void SetActive(bool value) {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType) {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }
}
