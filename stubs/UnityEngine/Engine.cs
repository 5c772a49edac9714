// Stand-in for the Unity player's runtime: the scenes the host registers, the frame loop
// (Tick), messages by method name, coroutines, Invoke timers, and the furnishing of serialized
// fields that the absent scene files would have held. Not Unity: only what the scripts need.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public static readonly List<GameObject> Objects = new List<GameObject>();
        /// <summary>Exceptions thrown by the scripts' messages, logged and passed over as Unity does.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();
        public static float time { get; private set; }
        public static int frame { get; private set; }
        public static int ActiveScene { get; private set; } = -1;

        static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
        static readonly List<(MonoBehaviour target, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
        static readonly List<Component> pending = new List<Component>();
        static bool loading;
        static int? nextScene;
        static AsyncOperation nextSceneOp;

        /// <summary>Registers the builder of build index i (what the scene file would hold).</summary>
        public static void RegisterScene(int index, Action build) => scenes[index] = build;

        /// <summary>Forgets every object, timer, scene and pressed key (a fresh player).</summary>
        public static void Reset()
        {
            Objects.Clear(); invokes.Clear(); pending.Clear(); scenes.Clear(); Errors.Clear();
            Input.Clear(); InputSystem.InputAction.All.Clear(); InputSystem.Gamepad.current = null; Physics.Clear();
            nextScene = null; nextSceneOp = null; loading = false;
            time = 0; frame = 0; ActiveScene = -1; Application.quitting = false;
        }

        /// <summary>Unloads the current scene and builds scene <paramref name="index"/> at once.</summary>
        public static void Load(int index)
        {
            foreach (var b in Behaviours().Where(b => b.live).ToList()) Disable(b);
            foreach (var b in Objects.SelectMany(g => g.components).OfType<MonoBehaviour>().Where(b => b.awoken).ToList())
                Send(b, "OnDestroy");
            foreach (var g in Objects) { g.destroyed = true; foreach (var b in g.components.OfType<MonoBehaviour>()) b.coroutines.Clear(); }
            Objects.Clear(); invokes.Clear(); Physics.Clear();
            ActiveScene = index;
            loading = true;
            try { scenes[index](); }
            finally { loading = false; }
            var queued = pending.ToList();
            pending.Clear();
            foreach (var c in queued) if (c.gameObject.activeInHierarchy) Activate(c);
        }

        internal static void RequestLoad(int index, AsyncOperation op)
        {
            if (!scenes.ContainsKey(index)) throw new ArgumentException($"Scene {index} is not in the build.");
            nextScene = index;
            nextSceneOp = op;
        }

        /// <summary>One frame of <paramref name="seconds"/>: physics, Start, Update, coroutines, timers, then a pending scene load.</summary>
        public static void Tick(float seconds)
        {
            time += seconds;
            frame++;
            Physics.Step(time);
            StartPending();
            foreach (var b in Behaviours().Where(b => b.started).ToList())
                if (b.isActiveAndEnabled && !b.gameObject.destroyed) Send(b, "Update");
            foreach (var b in Behaviours().Where(b => b.coroutines.Count > 0).ToList())
                foreach (var c in b.coroutines.ToList())
                    if (!c.done && b.gameObject.activeInHierarchy && Ready(c)) Step(b, c);
            foreach (var inv in invokes.Where(i => i.due <= time).ToList())
            {
                invokes.Remove(inv);
                if (!inv.target.gameObject.destroyed) Send(inv.target, inv.method);
            }
            Input.Clear();
            Media.Advance(time);
            if (nextScene is int scene)
            {
                var op = nextSceneOp;
                nextScene = null; nextSceneOp = null;
                Load(scene);
                op?.Finish();
            }
        }

        /// <summary>Start for every behaviour shown since the last frame; the pointer's events come after it, as Unity's event system runs in Update.</summary>
        public static void StartPending()
        {
            foreach (var b in Behaviours().Where(b => b.isActiveAndEnabled && !b.started).ToList())
            {
                if (!b.isActiveAndEnabled || b.started) continue;
                b.started = true;
                Send(b, "Start");
            }
        }

        static IEnumerable<MonoBehaviour> Behaviours() => Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<MonoBehaviour>();

        static bool Ready(Coroutine c) => c.waitingOn switch
        {
            int f => frame > f,
            float t => time >= t,
            Coroutine other => other.done,
            AsyncOperation op => op.isDone,
            _ => true
        };

        internal static void Step(MonoBehaviour owner, Coroutine c)
        {
            while (!c.done)
            {
                if (c.stack.Count == 0) { c.done = true; owner.coroutines.Remove(c); return; }
                var top = c.stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Log(owner, "coroutine", e); c.done = true; owner.coroutines.Remove(c); return; }
                if (c.done) return;
                if (!moved) { c.stack.Pop(); continue; }
                switch (top.Current)
                {
                    case IEnumerator nested: c.stack.Push(nested); continue;
                    case WaitForSeconds w: c.waitingOn = time + w.seconds; return;
                    case Coroutine other: c.waitingOn = other; return;
                    case AsyncOperation op: c.waitingOn = op; return;
                    // Any other yielded value resumes after one frame here, whereas Unity resumes
                    // WaitForEndOfFrame at the end of the frame and WaitForFixedUpdate after the
                    // physics step.
                    default: c.waitingOn = frame; return;
                }
            }
        }

        internal static void Invoke(MonoBehaviour target, string method, float delay) => invokes.Add((target, method, time + delay));

        // ---- lifecycle -----------------------------------------------------------------------

        internal static void Added(Component c)
        {
            if (c.GetType().Assembly != typeof(Engine).Assembly) Furnish(c);
            if (loading) pending.Add(c);
            else if (c.gameObject.activeInHierarchy) Activate(c);
        }

        static void Activate(Component c)
        {
            if (!(c is MonoBehaviour b) || b.gameObject.destroyed) return;
            if (!b.awoken) { b.awoken = true; Send(b, "Awake"); }
            if (b.enabled && !b.live && b.gameObject.activeInHierarchy) { b.live = true; Send(b, "OnEnable"); }
        }

        static void Disable(MonoBehaviour b)
        {
            if (!b.live) return;
            b.live = false;
            Send(b, "OnDisable");
        }

        internal static void HierarchyChanged(GameObject g, bool nowActive)
        {
            var affected = new List<GameObject>();
            Collect(g.transform, affected);
            foreach (var o in affected)
                foreach (var c in o.components.ToList())
                {
                    if (!(c is MonoBehaviour b)) continue;
                    if (nowActive) { if (!loading || !pending.Contains(c)) Activate(b); }
                    else { Disable(b); b.coroutines.Clear(); }
                }
        }

        static void Collect(Transform t, List<GameObject> into)
        {
            into.Add(t.gameObject);
            foreach (var child in t.Children.ToList())
                if (child.gameObject.activeSelf) Collect(child, into);
        }

        internal static void EnabledChanged(Behaviour b, bool on)
        {
            if (!(b is MonoBehaviour m) || (loading && pending.Contains(b))) return;
            if (on) Activate(m); else Disable(m);
        }

        // ---- messages ------------------------------------------------------------------------

        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        /// <summary>Calls the method of that name, at any access level, as Unity's messages do.</summary>
        public static bool Send(Component target, string message, params object[] args)
        {
            var key = (target.GetType(), message, args.Length);
            if (!methods.TryGetValue(key, out var m))
            {
                for (var t = target.GetType(); t != null && m == null; t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == message && x.GetParameters().Length == args.Length);
                methods[key] = m;
            }
            if (m == null) return false;
            try
            {
                if (m.Invoke(target, args) is IEnumerator routine && target is MonoBehaviour mb) mb.StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Log(target, message, e.InnerException); }
            return true;
        }

        static void Log(Component target, string message, Exception e) => Log($"{target.GetType().Name}.{message} on '{target.name}'", e);

        public static void Log(string where, Exception e)
        {
            Errors.Add(e);
            Console.Error.WriteLine($"[engine] {where}: {e.GetType().Name}: {e.Message}");
        }

        // ---- the absent scene ----------------------------------------------------------------

        /// <summary>
        /// Gives every unset public or [SerializeField] field what a scene would hold: objects,
        /// components, the scene's instance of a script, empty arrays and lists, "" and blank assets.
        /// </summary>
        static void Furnish(Component c)
        {
            for (var t = c.GetType(); t != null && t.Assembly != typeof(Engine).Assembly; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsNotSerialized || !(f.IsPublic || f.IsDefined(typeof(SerializeField))) || f.GetValue(c) != null) continue;
                    var value = Make(f.FieldType, f.Name);
                    if (value != null) f.SetValue(c, value);
                }
        }

        static object Make(Type type, string name)
        {
            if (type == typeof(string)) return "";
            if (type.IsArray) return Array.CreateInstance(type.GetElementType(), 0);
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(type);
            // One scene object a name: fields of that name in any script refer to the same object.
            var named = Objects.FirstOrDefault(g => g.name == name);
            if (type == typeof(GameObject)) return named ?? new GameObject(name);
            if (type == typeof(Transform)) return (named ?? new GameObject(name)).transform;
            // An unset field that refers to an object or component gets a real one here, reused by
            // name or by script type, whereas Unity leaves such a reference null until a scene or
            // prefab assigns it.
            if (typeof(Component).IsAssignableFrom(type))
            {
                if (type.Assembly != typeof(Engine).Assembly)
                {
                    var existing = Objects.SelectMany(g => g.components).FirstOrDefault(type.IsInstanceOfType);
                    if (existing != null) return existing;
                    return new GameObject(type.Name).AddComponent(type);
                }
                var concrete = type == typeof(Collider) ? typeof(BoxCollider) : type;
                return concrete.IsAbstract ? null : (named ?? new GameObject(name)).GetComponent(concrete);
            }
            if (type == typeof(AudioClip)) return new AudioClip { name = name };
            if (type == typeof(Video.VideoClip)) return new Video.VideoClip { name = name };
            if (type == typeof(Sprite)) return new Sprite { name = name };
            if (type == typeof(Texture)) return new Texture { name = name };
            if (type.IsClass && !type.IsAbstract && type.IsSerializable && type.GetConstructor(Type.EmptyTypes) != null
                && !typeof(Object).IsAssignableFrom(type) && !typeof(Delegate).IsAssignableFrom(type))
                return Activator.CreateInstance(type);
            return null;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class AsyncOperation
    {
        public bool isDone { get; private set; }
        public float progress { get; private set; }
        internal void Finish() { progress = 1f; isDone = true; }
        internal void Begin() => progress = 0.9f;
    }
}
