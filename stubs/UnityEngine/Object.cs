// Stand-in for UnityEngine's object model (not Unity's code): Object, GameObject, Component,
// MonoBehaviour and Transform, with only the members the game's scripts use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Copies a GameObject with its components and their field values; the copy enters the
        /// scene and wakes at once.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            // Only a GameObject can be copied in this stub, and a component passed in gives a
            // NullReferenceException; Unity copies that component's whole GameObject and returns
            // the copy's component.
            GameObject source = original as GameObject;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.tag = source.tag;
            copy.active = source.active;
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (Component c in source.components)
                copy.components.Add(c.CopyFor(copy));
            Engine.Enter(copy);
            Engine.Print(string.Format(CultureInfo.InvariantCulture, "[new] {0} at ({1:0.##}, {2:0.##}) rotation {3:0}",
                copy.name, position.x, position.y, rotation.eulerAngles.z));
            Engine.Awake(copy);
            return copy as T;
        }

        /// <summary>
        /// Removes a GameObject from the scene at the end of the frame; its coroutines stop.
        /// </summary>
        public static void Destroy(Object obj)
        {
            // Passing a component throws here, where Unity's Destroy removes just that component.
            Engine.Destroy((GameObject)obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).keep = true;
        }
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true, inScene, destroyed, keep;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
        }

        public Transform transform { get; }

        public bool activeSelf
        {
            get { return active; }
        }

        public void SetActive(bool value)
        {
            if (active != value && inScene)
                Engine.Print((value ? "[show] " : "[hide] ") + name);
            active = value;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T found)
                    return found;
            return default(T);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            // The new component is not woken here, while Unity runs Awake at once when the
            // GameObject is active.
            Component c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        internal IEnumerable<MonoBehaviour> Behaviours()
        {
            return components.FindAll(c => c is MonoBehaviour).ConvertAll(c => (MonoBehaviour)c);
        }

        /// <summary>
        /// Active objects of the open scene with this tag; prefabs are assets and never found.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            // An undefined tag gives an empty array in this stub, unlike Unity, which throws.
            return Engine.scene.FindAll(go => go.active && go.tag == tag).ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        /// <summary>
        /// Field-by-field copy that belongs to another GameObject.
        /// </summary>
        internal virtual Component CopyFor(GameObject owner)
        {
            Component c = (Component)MemberwiseClone();
            c.gameObject = owner;
            return c;
        }

        /// <summary>
        /// True when a change to this component is on screen, so it is printed.
        /// </summary>
        internal bool Shown
        {
            get { return gameObject != null && gameObject.inScene; }
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Engine.StartCoroutine(this, routine);
        }

        internal override Component CopyFor(GameObject owner)
        {
            MonoBehaviour b = (MonoBehaviour)base.CopyFor(owner);
            b.started = false;
            return b;
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Quaternion rotation;
        Transform parent;

        public Vector3 position
        {
            // Only the parent's position is added; Unity also applies the parent's rotation and
            // scale.
            get { return parent == null ? localPosition : parent.position + localPosition; }
            set { localPosition = parent == null ? value : value - parent.position; }
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            Vector3 world = position;
            this.parent = parent;
            if (worldPositionStays)
                position = world;
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal int resumeFrame;
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute
    {
    }
}
