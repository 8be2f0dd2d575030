// Stand-in for the Unity engine: GameObject, a named node that holds components, with its active
// state; its Transform keeps the tree.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        private bool _active = true;

        public Transform transform { get; private set; }
        public int layer { get; set; }
        public string tag { get; set; } = "Untagged";
        public GameObject gameObject { get { return this; } }

        public GameObject() : this("New Game Object") { }

        public GameObject(string name, params Type[] types)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
            EngineLoop.Register(this);
            foreach (Type t in types) AddComponent(t);
        }

        public bool activeSelf { get { return _active; } }

        public bool activeInHierarchy
        {
            get { return _active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (_active == value) return;
            bool wasActive = activeInHierarchy;
            _active = value;
            if (wasActive != activeInHierarchy) EngineLoop.ActiveChanged(this, !wasActive);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            if (c is MonoBehaviour mb && activeInHierarchy) EngineLoop.Awake(mb);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(Type type) { return components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c)); }

        public Component GetComponent(string type) { return components.FirstOrDefault(c => !c.destroyed && c.GetType().Name == type); }

        public T[] GetComponents<T>() { return components.Where(c => !c.destroyed && c is T).Cast<T>().ToArray(); }

        public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T)); }

        public Component GetComponentInChildren(Type type) { return GetComponentsInChildren(type, false).FirstOrDefault(); }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray(); }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false)
        {
            List<Component> found = new List<Component>();
            Collect(this, type, includeInactive, found);
            return found.ToArray();
        }

        private static void Collect(GameObject go, Type type, bool includeInactive, List<Component> found)
        {
            if (go.destroyed || (!includeInactive && !go.activeInHierarchy)) return;
            found.AddRange(go.components.Where(c => !c.destroyed && type.IsInstanceOfType(c)));
            foreach (Transform child in go.transform.children.ToArray()) Collect(child.gameObject, type, includeInactive, found);
        }

        /// <summary>
        /// Parents are searched whether or not they are active in this stub, unlike Unity, whose
        /// GetComponentInParent by default skips components on inactive objects.
        /// </summary>
        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T c = t.gameObject.GetComponent<T>();
                if (c != null) return c;
            }
            return default(T);
        }

        /// <summary>
        /// This stub calls the method on an inactive object too, and a missing receiver passes
        /// silently; Unity sends no messages to inactive objects and by default logs an error when
        /// no component has the method.
        /// </summary>
        public void SendMessage(string method, object value = null)
        {
            foreach (Component c in components.ToArray()) EngineLoop.Call(c, method, value);
        }

        public void BroadcastMessage(string method, object value = null)
        {
            SendMessage(method, value);
            foreach (Transform child in transform.children.ToArray()) child.gameObject.BroadcastMessage(method, value);
        }

        /// <summary>
        /// Only the object's own name is matched in this stub; Unity reads a name containing '/' as
        /// a path through the hierarchy.
        /// </summary>
        public static GameObject Find(string name)
        {
            return EngineLoop.AllObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        }

        /// <summary>Copies this object, its components (field by field) and its children. As in Unity,
        /// references to objects of the copied tree then point at their copies, and lists are copied.</summary>
        internal GameObject Clone(Transform parent, Dictionary<Object, Object> copies = null)
        {
            bool top = copies == null;
            copies = copies ?? new Dictionary<Object, Object>();
            GameObject copy = new GameObject(name) { layer = layer, tag = tag, _active = _active };
            Transform t = copy.transform;
            copies[this] = copy;
            copies[transform] = t;
            t.localPosition = transform.localPosition;
            t.localRotation = transform.localRotation;
            t.localScale = transform.localScale;
            if (parent != null) t.SetParent(parent, false);
            foreach (Component c in components)
            {
                if (c is Transform) continue;
                Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
                // Every field is copied here, private and non-serialized ones included, unlike
                // Unity's Instantiate, which copies only serialized fields.
                EngineLoop.CopyFields(c, cc);
                cc.gameObject = copy;
                copy.components.Add(cc);
                copies[c] = cc;
            }
            foreach (Transform child in transform.children) child.gameObject.Clone(t, copies);
            if (top)
                foreach (Object o in copies.Values.ToArray())
                    if (o is Component cc && !(cc is Transform)) EngineLoop.Remap(cc, copies);
            if (parent == null)
                foreach (Component c in copy.GetComponentsInChildren<Component>(true))
                    if (c is MonoBehaviour mb && mb.gameObject.activeInHierarchy) EngineLoop.Awake(mb);
            return copy;
        }
    }
}
