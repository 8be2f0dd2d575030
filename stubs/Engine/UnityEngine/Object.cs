// Stand-in for the Unity engine: the object model (Object, GameObject, Component, Transform,
// Behaviour, MonoBehaviour). It keeps a tree of objects with their components; EngineLoop runs them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        private string _name;
        public virtual string name { get { return _name; } set { _name = value; } }

        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

        /// <summary>As in Unity, a destroyed object equals null.</summary>
        public static bool operator ==(Object a, Object b)
        {
            bool an = !a, bn = !b;
            return an || bn ? an && bn : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public override bool Equals(object o) { return ReferenceEquals(this, o); }

        public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        /// <summary>
        /// The delay t is ignored and EngineLoop.Destroy is called at once. Unity destroys the
        /// object only after t seconds.
        /// </summary>
        public static void Destroy(Object obj, float t = 0f) { EngineLoop.Destroy(obj); }

        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets = false) { EngineLoop.Destroy(obj); }

        /// <summary>
        /// This has an empty body in this stub, so nothing is kept across scene loads. Unity keeps
        /// the object alive when a new scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object obj) { }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }

        public static Object Instantiate(Object original)
        {
            if (original is GameObject go) return go.Clone(null);
            if (original is Component c) return c.gameObject.Clone(null).GetComponent(c.GetType());
            // Any other kind of object, such as a Material or Mesh, comes back as the same
            // instance. Unity returns a new copy.
            return original;
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Object o = Instantiate(original);
            Transform t = o is GameObject g ? g.transform : (o as Component)?.transform;
            if (t != null) { t.position = position; t.rotation = rotation; }
            return o;
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> found = new List<Object>();
            foreach (GameObject go in EngineLoop.AllObjects())
                foreach (Component c in go.components)
                    if (type.IsInstanceOfType(c)) found.Add(c);
            return found.ToArray();
        }

        public static T[] FindObjectsOfType<T>() where T : Object { return Array.ConvertAll(FindObjectsOfType(typeof(T)), o => (T)o); }

        public static T FindObjectOfType<T>() where T : Object { T[] all = FindObjectsOfType<T>(); return all.Length > 0 ? all[0] : null; }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
        public Component GetComponentInChildren(Type type) { return gameObject.GetComponentInChildren(type); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return gameObject.GetComponentsInChildren<T>(includeInactive); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) { return gameObject.GetComponentsInChildren(type, includeInactive); }
        public T GetComponentInParent<T>() { return gameObject.GetComponentInParent<T>(); }
        public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }
        public void SendMessage(string method, object value = null) { gameObject.SendMessage(method, value); }
        public void BroadcastMessage(string method, object value = null) { gameObject.BroadcastMessage(method, value); }
    }

    public class Behaviour : Component
    {
        private bool _enabled = true;

        public bool enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                if (gameObject != null && gameObject.activeInHierarchy) EngineLoop.Call(this, value ? "OnEnable" : "OnDisable");
            }
        }

        public bool isActiveAndEnabled { get { return _enabled && gameObject.activeInHierarchy; } }
    }

    public class Coroutine
    {
        internal IEnumerator routine;
        internal MonoBehaviour owner;
        internal bool done;
        internal object waiting;
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        internal float until = -1f;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine) { return EngineLoop.StartCoroutine(this, routine); }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine((IEnumerator)EngineLoop.Call(this, methodName)); }
        public void StopCoroutine(Coroutine c) { if (c != null) c.done = true; }
        public void StopCoroutine(IEnumerator routine) { EngineLoop.StopCoroutines(this, routine); }
        public void StopAllCoroutines() { EngineLoop.StopCoroutines(this, null); }
        public void Invoke(string methodName, float time) { StartCoroutine(InvokeLater(methodName, time, -1f)); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { StartCoroutine(InvokeLater(methodName, time, repeatRate)); }
        /// <summary>
        /// This stops every coroutine of this behaviour, including ones started by StartCoroutine.
        /// Unity's CancelInvoke cancels only Invoke and InvokeRepeating calls.
        /// </summary>
        public void CancelInvoke() { StopAllCoroutines(); }

        private IEnumerator InvokeLater(string methodName, float time, float repeat)
        {
            yield return new WaitForSeconds(time);
            do
            {
                EngineLoop.Call(this, methodName);
                if (repeat >= 0f) yield return new WaitForSeconds(repeat);
            } while (repeat >= 0f);
        }

        public static void print(object message) { Debug.Log(message); }
    }
}
