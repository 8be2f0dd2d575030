// Stand-in for the Unity engine's player loop. Not part of Unity's API: the host (the example or a
// test) calls EngineLoop.Tick once a frame; it calls Start once, then Update and LateUpdate of
// every active and enabled MonoBehaviour, and steps the coroutines. In place of the renderer, a
// frame draws to EngineLoop.display, as text, what came into sight since the last frame: each
// visible label's and input's text ("Panel/path: text", "[Panel/path]: text" when clickable), each other
// visible clickable object ("[Panel/path]") and each other visible sprite that has a sprite name ("Panel/path: <sprite name>").
// As in Unity, an exception thrown by a message method or a coroutine is logged and the frame goes on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        private static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static int frameCount { get; private set; }

        /// <summary>Where frames are drawn; null draws nothing.</summary>
        public static System.IO.TextWriter display;
        private static HashSet<string> inSight = new HashSet<string>();

        internal static void Register(GameObject go) { objects.Add(go); }

        internal static IEnumerable<GameObject> AllObjects() { return objects.Where(g => !g.destroyed).ToArray(); }

        /// <summary>Runs one frame that lasts deltaTime seconds of game time.</summary>
        public static void Tick(float deltaTime)
        {
            Time.Advance(deltaTime);
            frameCount++;
            foreach (MonoBehaviour mb in Live())
            {
                if (mb.destroyed || !mb.isActiveAndEnabled || mb.started) continue;
                mb.started = true;
                Call(mb, "Start");
            }
            foreach (MonoBehaviour mb in Live()) if (mb.started && !mb.destroyed && mb.isActiveAndEnabled) Call(mb, "Update");
            StepCoroutines();
            foreach (MonoBehaviour mb in Live()) if (mb.started && !mb.destroyed && mb.isActiveAndEnabled) Call(mb, "LateUpdate");
            objects.RemoveAll(g => g.destroyed);
            Draw();
        }

        private static void Draw()
        {
            if (display == null) return;
            HashSet<string> now = new HashSet<string>();
            foreach (GameObject go in Visible())
            {
                string text = go.GetComponent<UILabel>()?.text ?? go.GetComponent<UIInput>()?.value, sprite = go.GetComponent<UISprite>()?.spriteName, path = PathOf(go);
                bool clickable = Clickable(go);
                if (clickable) path = "[" + path + "]";
                string s = !string.IsNullOrEmpty(text) ? path + ": " + text : clickable ? path : !string.IsNullOrEmpty(sprite) ? path + ": <sprite " + sprite + ">" : null;
                if (s != null && now.Add(s) && !inSight.Contains(s)) display.WriteLine(s);
            }
            inSight = now;
        }

        /// <summary>The active objects in their order, as drawn.</summary>
        public static IEnumerable<GameObject> Visible() { return objects.Where(g => g.activeInHierarchy).ToArray(); }

        /// <summary>The visible objects a click reaches, as drawn ("[Panel/path]"): those with an enabled collider or an input.</summary>
        public static IEnumerable<GameObject> Clickable() { return Visible().Where(Clickable).ToArray(); }

        private static bool Clickable(GameObject go) { return go.GetComponent<Collider>()?.enabled == true || go.GetComponent<UIInput>() != null; }

        /// <summary>The names from under the UI root down to the object, "Panel/child/name"; the n-th
        /// active object of a path that others have too gets "#n" (from 2).</summary>
        public static string PathOf(GameObject go)
        {
            string path = NamesOf(go);
            int n = 1;
            foreach (GameObject other in objects)
                if (other == go) break;
                else if (other.name == go.name && other.activeInHierarchy && NamesOf(other) == path) n++;
            return n > 1 ? path + "#" + n : path;
        }

        private static string NamesOf(GameObject go)
        {
            string path = go.name;
            for (Transform t = go.transform.parent; t != null && t.parent != null && t.GetComponent<UIRoot>() == null; t = t.parent) path = t.name + "/" + path;
            return path;
        }

        /// <summary>Removes every object, for a host that starts over.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray()) Destroy(go);
            objects.Clear();
            coroutines.Clear();
        }

        private static MonoBehaviour[] Live()
        {
            return objects.Where(g => !g.destroyed && g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToArray();
        }

        internal static void Awake(MonoBehaviour mb)
        {
            if (mb.awoken) return;
            mb.awoken = true;
            Call(mb, "Awake");
            if (mb.enabled) Call(mb, "OnEnable");
        }

        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            foreach (Component c in go.GetComponentsInChildren<Component>(true))
            {
                if (!(c is MonoBehaviour mb) || (nowActive && !mb.gameObject.activeInHierarchy)) continue;
                if (nowActive && !mb.awoken) Awake(mb);
                else if (mb.enabled) Call(mb, nowActive ? "OnEnable" : "OnDisable");
            }
        }

        internal static void Destroy(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) Destroy(child.gameObject);
                foreach (Component c in go.components.ToArray()) Destroy(c);
                go.transform.parent = null;
                go.destroyed = true;
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb)
                {
                    if (mb.awoken && mb.enabled && mb.gameObject.activeInHierarchy) Call(mb, "OnDisable");
                    if (mb.awoken) Call(mb, "OnDestroy");
                    StopCoroutines(mb, null);
                }
                c.destroyed = true;
            }
            else obj.destroyed = true;
        }

        /// <summary>Calls a message method (public or not) by name if the component has one.</summary>
        internal static object Call(Component c, string method, object arg = null)
        {
            for (Type t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, Any | BindingFlags.DeclaredOnly);
                if (m == null) continue;
                ParameterInfo[] ps = m.GetParameters();
                try { return m.Invoke(c, ps.Length == 0 ? null : new[] { arg }); }
                catch (TargetInvocationException e) { Debug.LogError(e.InnerException); return null; }
            }
            return null;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine co in coroutines)
                if (co.owner == owner && (routine == null || co.routine == routine)) co.done = true;
        }

        private static void StepCoroutines()
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done || !co.owner.gameObject.activeInHierarchy) continue;
                if (co.waiting is WaitForSeconds w && Time.time < w.until) continue;
                if (co.waiting is Coroutine inner && !inner.done) continue;
                Step(co);
            }
            coroutines.RemoveAll(c => c.done);
        }

        private static void Step(Coroutine co)
        {
            if (co.done) return;
            try { if (!co.routine.MoveNext()) { co.done = true; return; } }
            catch (Exception e) { Debug.LogError(e); co.done = true; return; }
            object y = co.routine.Current;
            if (y is WaitForSeconds w) w.until = Time.time + w.seconds;
            else if (y is IEnumerator e) y = StartCoroutine(co.owner, e);
            co.waiting = y;
        }

        internal static void Remap(object o, Dictionary<Object, Object> copies)
        {
            for (Type t = o.GetType(); t != null && t != typeof(Object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(Any | BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(o), copy;
                    if (v is Object uo && copies.TryGetValue(uo, out Object c)) f.SetValue(o, c);
                    else if (v is IList list && v.GetType().IsGenericType && (copy = Activator.CreateInstance(v.GetType(), list)) != null) f.SetValue(o, copy);
                }
        }

        internal static void CopyFields(object from, object to)
        {
            for (Type t = from.GetType(); t != null && t != typeof(Object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(Any | BindingFlags.DeclaredOnly))
                    f.SetValue(to, f.GetValue(from));
        }
    }
}
