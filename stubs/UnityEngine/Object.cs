// Stand-in for the Unity engine (UnityEngine.Object, GameObject, Component, Transform, MonoBehaviour):
// plain state only, no rendering. The objects of the loaded scene are kept in SceneManager.objects.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public string name = "";
        internal bool destroyed;

        /// <summary>As in Unity, a destroyed object compares equal to null.</summary>
        bool Alive => this is Component c ? c.gameObject != null && !c.gameObject.destroyed : !destroyed;
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || !a.Alive, bNull = ReferenceEquals(b, null) || !b.Alive;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => other is Object o ? this == o : other == null && !Alive;
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// Unlike Unity, which clones any Object and applies the rotation, this stub takes only a
        /// GameObject original (any other type gives a null source and a NullReferenceException)
        /// and ignores rotation; the clone keeps the original's scale and active flag.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = original as GameObject;
            GameObject clone = new GameObject(source.name + "(Clone)");
            clone.activeSelf = source.activeSelf;
            foreach (Component c in source.components)
            {
                if (c is Transform) { continue; }
                Component copy = c.CloneFor(clone);
                clone.components.Add(copy);
            }
            clone.transform.localPosition = position;
            clone.transform.localScale = source.transform.localScale;
            return clone as T;
        }

        /// <summary>
        /// Unity destroys only the given component, and only after the current update; this stub
        /// marks the component's whole GameObject destroyed and drops it from the scene list at
        /// once.
        /// </summary>
        public static void Destroy(Object obj)
        {
            GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
            if (!ReferenceEquals(go, null))
            {
                go.destroyed = true;
                SceneManager.objects.Remove(go);
            }
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public bool activeSelf { get; internal set; } = true;
        public Transform transform { get; }

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            SceneManager.objects.Add(this);
        }

        public bool activeInHierarchy => activeSelf;

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component c in components)
            {
                if (c is T t) { return t; }
            }
            return null;
        }

        /// <summary>The scenes here have no parent-child links, so these are the object's own components.</summary>
        public T[] GetComponentsInChildren<T>() where T : class
        {
            List<T> found = new List<T>();
            foreach (Component c in components)
            {
                if (c is T t) { found.Add(t); }
            }
            return found.ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();

        internal virtual Component CloneFor(GameObject owner)
        {
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition = new Vector3(0, 0, 0);
        public Vector3 localScale = new Vector3(1, 1, 1);

        /// <summary>With no parents, the world position is the local one.</summary>
        public Vector3 position
        {
            get { return localPosition; }
            set { localPosition = value; }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }
}
