// Stand-in for UnityEngine's object model (Object, GameObject, Component, Transform, Behaviour,
// MonoBehaviour, ScriptableObject, StateMachineBehaviour and the attributes the scripts carry).
// Messages are sent by method name as Unity does; Engine.cs holds the frame loop and the scenes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// This class keeps plain reference equality, whereas Unity's Object overloads == so that a
    /// destroyed object compares equal to null. A reference to an object torn down by Engine.Load
    /// therefore stays non-null here.
    /// </summary>
    public class Object
    {
        public string name { get; set; } = "";

        public static T FindObjectOfType<T>() where T : Object =>
            Engine.Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components)
                .OfType<T>().FirstOrDefault();

        public override string ToString() => name;
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;
        internal bool destroyed;

        public GameObject(string name)
        {
            this.name = name;
            Engine.Objects.Add(this);
            transform = new Transform { gameObject = this, name = name };
            components.Add(transform);
        }

        public Transform transform { get; }
        public GameObject gameObject => this;
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            if (was != activeInHierarchy) Engine.HierarchyChanged(this, activeInHierarchy);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            c.name = name;
            components.Add(c);
            Engine.Added(c);
            return c;
        }

        /// <summary>As in the absent scene: an object lacking the component is given it.</summary>
        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

        /// <summary>
        /// Unity's GetComponent returns null when the component is missing. This stub adds one of
        /// that type instead and returns it.
        /// </summary>
        public Component GetComponent(Type type) =>
            components.FirstOrDefault(type.IsInstanceOfType)
            ?? (type.IsAbstract || type.IsInterface ? null : AddComponent(type));

        internal T Find<T>() where T : class => components.OfType<T>().FirstOrDefault();
        /// <summary>For the host: every component the object holds.</summary>
        public Component[] GetComponents() => components.ToArray();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();

        /// <summary>
        /// Each ancestor is checked whether it is active or not, whereas Unity's default
        /// GetComponentInParent passes over inactive objects.
        /// </summary>
        public T GetComponentInParent<T>() where T : class
        {
            for (var t = transform; t != null; t = t.parent)
                if (t.gameObject.Find<T>() is T found) return found;
            return null;
        }
    }

    public class Transform : Component
    {
        Transform parentTransform;
        readonly List<Transform> children = new List<Transform>();
        Quaternion localRot = Quaternion.identity;

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];

        public Transform parent
        {
            get => parentTransform;
            set => SetParent(value);
        }

        public void SetParent(Transform value)
        {
            bool was = gameObject.activeInHierarchy;
            parentTransform?.children.Remove(this);
            parentTransform = value;
            value?.children.Add(this);
            if (was != gameObject.activeInHierarchy) Engine.HierarchyChanged(gameObject, !was);
        }

        public Quaternion localRotation
        {
            get => localRot;
            set => localRot = value.normalized;
        }

        public Quaternion rotation
        {
            get => parent == null ? localRot : parent.rotation * localRot;
            set => localRot = parent == null ? value.normalized : (Quaternion.Inverse(parent.rotation) * value.normalized).normalized;
        }

        /// <summary>World position: the parent's position plus the parent's rotation applied to the local one.</summary>
        public Vector3 position
        {
            // The parent's scale is not applied here, whereas Unity's world position also scales
            // the local position by the parents' scale.
            get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
            set => localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
        }

        internal IEnumerable<Transform> Children => children;
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get => isEnabled;
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (gameObject.activeInHierarchy) Engine.EnabledChanged(this, value);
            }
        }

        public bool isActiveAndEnabled => isEnabled && gameObject.activeInHierarchy;
    }

    public class Coroutine
    {
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal IEnumerator routine;
        internal object waitingOn;
        internal bool done;
    }

    public class MonoBehaviour : Behaviour
    {
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal bool started, awoken, live;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.activeInHierarchy)
            {
                Console.Error.WriteLine($"[engine] Coroutine couldn't be started because the game object '{name}' is inactive!");
                return null;
            }
            var c = new Coroutine { routine = routine };
            c.stack.Push(routine);
            coroutines.Add(c);
            Engine.Step(this, c);
            return c;
        }

        public void StopCoroutine(IEnumerator routine)
        {
            foreach (var c in coroutines.Where(c => c.routine == routine).ToList()) Stop(c);
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null) Stop(routine);
        }

        public void StopAllCoroutines()
        {
            foreach (var c in coroutines.ToList()) Stop(c);
        }

        void Stop(Coroutine c)
        {
            c.done = true;
            coroutines.Remove(c);
        }

        public void Invoke(string methodName, float time) => Engine.Invoke(this, methodName, time);
    }

    public class ScriptableObject : Object { }

    public struct AnimatorStateInfo { }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class SpaceAttribute : Attribute
    {
        public SpaceAttribute() { }
        /// <summary>
        /// The height is dropped, whereas Unity's SpaceAttribute keeps it in its height field.
        /// </summary>
        public SpaceAttribute(float height) { }
    }
    [AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        /// <summary>
        /// The required type is dropped, so AddComponent never adds it, whereas Unity adds the
        /// required component alongside the one that asks for it.
        /// </summary>
        public RequireComponent(Type requiredComponent) { }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}
