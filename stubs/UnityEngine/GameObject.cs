// Stand-in for the Unity engine: GameObject.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool inScene, destroyed;
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent(typeof(Transform));
        }

        public Transform transform => (Transform)components[0];
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            active = value;
            if (value)
                Engine.Activated(this);
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T t)
                    return t;
            return default;
        }

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            var c = (Component)Activator.CreateInstance(componentType);
            c.gameObject = this;
            components.Add(c);
            Engine.Added(c);
            return c;
        }

        // the first active object of that name in the scene
        public static GameObject Find(string name) =>
            Engine.objects.Find(o => o.name == name && o.activeInHierarchy);

        // calls the method of that name on every script of this object
        public void SendMessage(string methodName)
        {
            // A script that lacks the method is skipped silently here; by default Unity's
            // SendMessage logs an error when no script receives it.
            foreach (MonoBehaviour mb in GetComponents<MonoBehaviour>())
                Engine.Send(mb, methodName);
        }
    }
}
