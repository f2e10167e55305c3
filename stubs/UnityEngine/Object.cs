// Stand-in for the Unity engine: Object, Component, Behaviour, MonoBehaviour and Transform.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        string objectName;

        // a component shares its object's name
        public string name
        {
            get => this is Component c ? c.gameObject.name : objectName;
            set
            {
                if (this is Component c)
                    c.gameObject.name = value;
                else
                    objectName = value;
            }
        }

        /// <summary>
        /// Gives just the name, whereas Unity's ToString also appends the object's type in
        /// parentheses.
        /// </summary>
        public override string ToString() => name;

        // as in Unity, a destroyed object compares equal to null
        public static bool operator ==(Object x, Object y) => Gone(x) ? Gone(y) : !Gone(y) && ReferenceEquals(x, y);

        public static bool operator !=(Object x, Object y) => !(x == y);

        public static implicit operator bool(Object exists) => !Gone(exists);

        static bool Gone(Object o) => o is null || (o as GameObject ?? (o as Component)?.gameObject)?.destroyed == true;

        public override bool Equals(object other) => base.Equals(other);

        public override int GetHashCode() => base.GetHashCode();

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = Engine.Copy(original, null);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return Engine.Add(copy);
        }

        // keeps the original's local pose under the parent, as Unity does by default
        public static GameObject Instantiate(GameObject original, Transform parent) => Engine.Add(Engine.Copy(original, parent));

        public static void Destroy(Object obj) => Destroy(obj, 0f);

        /// <summary>
        /// A component passed here reaches Engine.Destroy as null, because the cast only keeps
        /// GameObjects, whereas Unity's Destroy removes that single component and leaves its
        /// GameObject.
        /// </summary>
        public static void Destroy(Object obj, float t) => Engine.Destroy(obj as GameObject, t);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public void Invoke(string methodName, float time) => Engine.AddInvoke(this, methodName, time, -1f);

        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            Engine.AddInvoke(this, methodName, time, repeatRate);

        /// <summary>
        /// Returns nothing here, whereas Unity's StartCoroutine returns a Coroutine that can later
        /// be passed to StopCoroutine.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) => Engine.AddRoutine(this, routine);
    }

    public enum Space { World, Self }

    public class Transform : Component
    {
        internal Vector3 localPosition;
        internal Quaternion localRotation = Quaternion.identity;
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 position
        {
            // This stub has no scale, so the world position is only the parent's position plus the
            // rotated local position, whereas Unity also applies the parents' scale.
            get => parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition;
            set => localPosition = parentTransform == null ? value
                : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position);
        }

        public Quaternion rotation
        {
            get => parentTransform == null ? localRotation : parentTransform.rotation * localRotation;
            set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
        }

        // setting the parent keeps the world pose, as in Unity
        public Transform parent
        {
            get => parentTransform;
            set
            {
                Vector3 p = position;
                Quaternion r = rotation;
                SetParentLocal(value);
                position = p;
                rotation = r;
            }
        }

        internal void SetParentLocal(Transform value)
        {
            parentTransform?.children.Remove(this);
            parentTransform = value;
            value?.children.Add(this);
        }

        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];

        public void Translate(Vector3 translation) => Translate(translation, Space.Self);

        public void Translate(Vector3 translation, Space relativeTo) =>
            position = position + (relativeTo == Space.World ? translation : rotation * translation);

        public void LookAt(Vector3 worldPosition)
        {
            if (Vector3.Distance(worldPosition, position) > 1e-5f)
                rotation = Quaternion.LookRotation(worldPosition - position);
        }
    }
}
